/*
 * Gives typed, cached access to the rows of one shared table instance. Callers reach a row by
 * position through the two indexers, or through GetByID by the value in column 0. GetByID builds a
 * column-0-to-position dictionary on first use and then goes through the position indexer. The row
 * array is allocated on first access, and each RowData is created only when its slot is first
 * read. OnClear drops both caches so they are rebuilt against the data loaded next.
 */
using System;
using System.Collections.Generic;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class DialogTabTable : IMCppTable
	{
		/// <summary>
		/// Maps column 0 to row position; built on first GetByID and reset by OnClear.
		/// </summary>
		private Dictionary<int, uint> _dictID2Pos;
		
		public static DialogTabTable singleton
		{
			get { return _singleton; }
		}

		private RowData[] _rows = null;
		/// <summary>
		/// Runs once per cache lifetime. Outside game-running mode it first reads the table file if
		/// it is not loaded yet, so Size is taken after that read. Every slot starts null and the
		/// uint indexer fills slots on demand.
		/// </summary>
		private void InitRows()
		{
			if (_rows != null)
				return;
			
			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MCppTableLoader.singleton.ReadFile(FileName, true);
			}

			uint size = this.Size;
			_rows = new RowData[size];
			return;
		}

		public RowData this[int idx]
		{
			get
			{
				// A negative position is logged with its own message before the cast to uint,
				// where -1 would become 4294967295.
				if(idx < 0)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
				}

				return this[(uint)idx];
			}
		}

		public RowData this[uint idx]
		{
			get
			{
				// Bounds are checked against Size before the cache exists, so with Size 0 every
				// position logs and returns null.
				if( idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				// Each slot is built once, so later reads of the same position return this same
				// instance until OnClear.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, this.tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "DialogTabTable"; }
		}

		public override void OnClear()
		{
			// Both caches describe the current table data, so they are dropped before the base
			// clear; the next indexer or GetByID call rebuilds them.
			_rows = null;
			_dictID2Pos = null;
			base.OnClear();
		}
		
		public RowData GetByID(int key)
		{
			if(this.Size == 0)
			{
				return null;
			}
			
			
			
			return this.DictSearchByID(key);
		}
		
		private RowData DictSearchByID(int key)
		{
			if(_dictID2Pos == null)
			{
				_dictID2Pos = new Dictionary<int, uint>();
				// Scans every row once, mapping its column 0 value to its position. Dictionary.Add
				// throws on a repeated value, so column 0 must be distinct across rows.
				for (uint i = 0, imax = this.Size; i < imax; i++)
				{
					TableDataRowValue rowDataPtr = TableDataProxy.GetRow(this.tableDataPtr, i);
					int iKey = rowDataPtr.GetValueInt(0);
					_dictID2Pos.Add(iKey, i);
				}
			}
			
			uint pos;
			// A hit goes through the uint indexer, so the row is bounds-checked and cached just
			// like positional access; a miss returns null.
			if(_dictID2Pos.TryGetValue(key, out pos))
			{
				return this[pos];
			}
			else
			{
				return null;
			}
		}
		
		
		
		
		public class RowData
		{
			private uint _rowNum = 0;
			private int? IDPointer;
			private string NamePointer;
			private string AtlasPointer;
			private string IconPointer;
			private int? TypePointer;
			private int? TargetPointer;
			private int? ShowLimitPointer;
			private string DescPointer;
			private int? DefaultPointer;
			private string ColorPointer;
			private string GradePointer;
			
			private TableDataRowValue RowDataPtr
			{
				get;
				set;
			}
			
			public RowData(uint rowNum, TableData tableDataPtr)
			{
				this._rowNum = rowNum;
				this.RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			
			public int ID
			{
   				get
   				{
   					// The size check uses DialogTabTable.singleton, not the table that built this
   					// row, and after logging it still goes on to read.
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
   					}
                    
   					// An int? cache lets a stored 0 still count as already read.
   					if(IDPointer == null) IDPointer = RowDataPtr.GetValueInt(0);
					return IDPointer.Value;
				}
			}
			
			public string Name
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Name out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(NamePointer == null)
   					{
			            // Column 1 holds a uint index into the string pool rather than the text;
			            // Desc resolves column 7 the same way.
			            uint idx = RowDataPtr.GetValueUInt(1);
        				NamePointer = StringPoolManager.singleton.GetString(idx);
   					}
					return NamePointer;
				}
			}
			
			public string Atlas
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
   					}
                    
   					// If the read gives null, the field stays null and the column is read again on
   					// the next call.
   					if(AtlasPointer == null) AtlasPointer = RowDataPtr.GetValueString(2);
					return AtlasPointer;
				}
			}
			
			public string Icon
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(IconPointer == null) IconPointer = RowDataPtr.GetValueString(3);
					return IconPointer;
				}
			}
			
			public int Type
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(TypePointer == null) TypePointer = RowDataPtr.GetValueInt(4);
					return TypePointer.Value;
				}
			}
			
			public int Target
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Target out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(TargetPointer == null) TargetPointer = RowDataPtr.GetValueInt(5);
					return TargetPointer.Value;
				}
			}
			
			public int ShowLimit
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("ShowLimit out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(ShowLimitPointer == null) ShowLimitPointer = RowDataPtr.GetValueInt(6);
					return ShowLimitPointer.Value;
				}
			}
			
			public string Desc
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Desc out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(DescPointer == null)
   					{
			            uint idx = RowDataPtr.GetValueUInt(7);
        				DescPointer = StringPoolManager.singleton.GetString(idx);
   					}
					return DescPointer;
				}
			}
			
			public int Default
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Default out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(DefaultPointer == null) DefaultPointer = RowDataPtr.GetValueInt(8);
					return DefaultPointer.Value;
				}
			}
			
			public string Color
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Color out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(ColorPointer == null) ColorPointer = RowDataPtr.GetValueString(9);
					return ColorPointer;
				}
			}
			
			public string Grade
			{
   				get
   				{
   					if(!(DialogTabTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Grade out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(GradePointer == null) GradePointer = RowDataPtr.GetValueString(10);
					return GradePointer;
				}
			}
			
			
		}
		
		private static readonly DialogTabTable _singleton = new DialogTabTable();		
	}
}
