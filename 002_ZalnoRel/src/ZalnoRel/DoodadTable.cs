/*
 * Exposes one shared instance of a table whose rows are reached by position or by key, each
 * wrapped in a RowData created on first access and kept in a per-position array. GetByDoodadID
 * asks TableDataProxy for the row whose key matches and then reads it through the position
 * indexer, so keyed and positional reads share the same cached objects. The array is allocated
 * lazily; outside game-running mode the table file is read first if it is not loaded yet. OnClear
 * discards the array so rows are rebuilt against freshly loaded data.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
	public class DoodadTable : IMCppTable
	{
		
		public static DoodadTable singleton
		{
			get { return _singleton; }
		}

		private RowData[] _rows = null;
		/// <summary>
		/// The slot count comes from Size after any file read, so every valid position has a slot,
		/// and each slot stays null until the indexer fills it.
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
				// Negative positions log and return null before the cast, which would otherwise
				// turn -1 into 4294967295.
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
				// This check runs before InitRows, so on an empty table no cache is allocated and
				// every read logs and returns null.
				if( idx >= this.Size)
				{
					MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
					return null;
				}

				if(_rows == null)
				{
					InitRows();
				}

				// Creates and stores the row wrapper the first time a slot is read, so repeat
				// reads return the same object.
				if(_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, this.tableDataPtr);
				}

				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "DoodadTable"; }
		}

		public override void OnClear()
		{
			// Cached wrappers hold row handles into the current data, so they are dropped before
			// the base clear.
			_rows = null;
			base.OnClear();
		}

		public RowData GetByDoodadID(int key)
		{
			// An empty table skips the proxy lookup entirely.
			if(this.Size == 0)
			{
				return null;
			}
						
			var idx = TableDataProxy.GetRowIDByINT(this.tableDataPtr, key);
			// A negative row id from the proxy means no row matched the key.
			if(0 > idx)
			{
				return null;
			}

			return this[idx];
		}
	
		
		
		/// <summary>
		/// Holds one row's position and row handle, and reads each column only once into a nullable
		/// cache field.
		/// </summary>
		public class RowData
		{
			private uint _rowNum = 0;
			private int? DoodadIDPointer;
			private string TextPointer;
			private int? IsToTeamPointer;
			private string IconPointer;
			private int? EffectPointer;
			private int? BuffIDPointer;
			private string PickTipsPointer;
			private int? LifeTimePointer;
			private string AtlasPointer;
			private string AddConditionPointer;
			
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
			
			public int DoodadID
			{
   				get
   				{
   					// Logs when the row number is not below the shared table's Size, but the read
   					// below still happens.
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("DoodadID out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(DoodadIDPointer == null) DoodadIDPointer = RowDataPtr.GetValueInt(0);
					return DoodadIDPointer.Value;
				}
			}
			
			public string Text
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(TextPointer == null)
   					{
			            // Text and PickTips store uint indexes into the string pool, resolved to
			            // strings here; Icon, Atlas and AddCondition read their strings directly.
			            uint idx = RowDataPtr.GetValueUInt(1);
        				TextPointer = StringPoolManager.singleton.GetString(idx);
   					}
					return TextPointer;
				}
			}
			
			public int IsToTeam
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("IsToTeam out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(IsToTeamPointer == null) IsToTeamPointer = RowDataPtr.GetValueInt(2);
					return IsToTeamPointer.Value;
				}
			}
			
			public string Icon
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(IconPointer == null) IconPointer = RowDataPtr.GetValueString(3);
					return IconPointer;
				}
			}
			
			public int Effect
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Effect out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(EffectPointer == null) EffectPointer = RowDataPtr.GetValueInt(4);
					return EffectPointer.Value;
				}
			}
			
			public int BuffID
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("BuffID out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(BuffIDPointer == null) BuffIDPointer = RowDataPtr.GetValueInt(5);
					return BuffIDPointer.Value;
				}
			}
			
			public string PickTips
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("PickTips out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(PickTipsPointer == null)
   					{
			            uint idx = RowDataPtr.GetValueUInt(6);
        				PickTipsPointer = StringPoolManager.singleton.GetString(idx);
   					}
					return PickTipsPointer;
				}
			}
			
			public int LifeTime
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("LifeTime out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(LifeTimePointer == null) LifeTimePointer = RowDataPtr.GetValueInt(7);
					return LifeTimePointer.Value;
				}
			}
			
			public string Atlas
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(AtlasPointer == null) AtlasPointer = RowDataPtr.GetValueString(8);
					return AtlasPointer;
				}
			}
			
			public string AddCondition
			{
   				get
   				{
   					if(!(DoodadTable.singleton.Size > _rowNum))
   					{
   						MDebug.singleton.AddErrorLogF("AddCondition out of index, rowNum={0}", _rowNum);
   					}
                    
   					if(AddConditionPointer == null) AddConditionPointer = RowDataPtr.GetValueString(9);
					return AddConditionPointer;
				}
			}
			
			
		}

		
		private static readonly DoodadTable _singleton = new DoodadTable();
	}
}
