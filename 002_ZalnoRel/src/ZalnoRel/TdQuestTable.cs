/*
 * Exposes the quest table's native rows as lazily cached C# objects through one shared instance.
 * An index or a key found by GetByID leads to a slot in an array that is created on first use.
 * Each slot holds a RowData that is built on demand and whose columns are read once and kept.
 * OnClear empties the array so rows are rebuilt on the next access.
 */
using System;
using MoonCommonLib;
namespace ZalnoRel
{
	public class TdQuestTable :IMCppTable
	{
		public static TdQuestTable singleton
		{
			get { return _singleton; }
		}

		/// <summary>
		/// Outside game-running mode, the table file is read first if it is not loaded yet. This
		/// happens before Size is used to size the cache, and it is skipped when the cache already
		/// exists.
		/// </summary>
		void InitRows()
		{
			if (_rows != null) 
            	return;

			if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
			{
				MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}
				
			var nums = Size;
			_rows = new RowData[nums];
		}

		public RowData this[int idx]
		{
			get
			{
				if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
					return null;
                }

				return this[(uint)idx];
			}
		}
		/// <summary>
		/// Out-of-range indexes are logged and give null. A valid index returns the same RowData
		/// each time until OnClear resets the cache.
		/// </summary>
		public RowData this[uint idx]
		{
			get
			{
        		if (idx >= Size)
				{
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
					return null;
				}
				if (_rows == null)
				{
					InitRows();
				}
				if (_rows[idx] == null)
				{
					_rows[idx] = new RowData(idx, tableDataPtr);
				}
				return _rows[idx];
			}
		}

		public override string FileName
		{
			get { return "TdQuestTable"; }
		}

		public override void OnClear()
		{
			_rows = null;
			base.OnClear();
		}
		
		/// <summary>
		/// An empty table returns null at once. A key the native lookup does not find yields a
		/// negative row number and also gives null.
		/// </summary>
		public RowData GetByID(int key)
		{
			if(Size == 0)
				return null;
				
			var rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
			if (rowNum >= 0)
			{
				return this[(uint)rowNum];
			}
			return null;
		}

		private RowData[] _rows = null;

		public TdQuestTable()
        {
        }

		static readonly TdQuestTable _singleton = new TdQuestTable();

		/// <summary>
		/// Each property logs when its row number is not below the shared table's Size, yet still
		/// reads the column. The value is then kept in a nullable field so that only the first call
		/// reaches the native row.
		/// </summary>
		public class RowData
		{
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;

			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}

			int? IDPointer = null;

			public int ID
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
			        }
					if (IDPointer == null)
						IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return (int)IDPointer;
				}
			}

			int? TypePointer = null;

			public int Type
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
			        }
					if (TypePointer == null)
						TypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return (int)TypePointer;
				}
			}

			int? ArgPointer = null;

			public int Arg
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Arg out of index, rowNum={0}", _rowNum);
			        }
					if (ArgPointer == null)
						ArgPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
					return (int)ArgPointer;
				}
			}

			int? PreQuestPointer = null;

			public int PreQuest
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("PreQuest out of index, rowNum={0}", _rowNum);
			        }
					if (PreQuestPointer == null)
						PreQuestPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
					return (int)PreQuestPointer;
				}
			}

			bool? IsActivePointer = null;

			/// <summary>
			/// Read as a native bool from column 4 and cached like the int columns.
			/// </summary>
			public bool IsActive
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("IsActive out of index, rowNum={0}", _rowNum);
			        }
					if (IsActivePointer == null)
						IsActivePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 4);
					return (bool)IsActivePointer;
				}
			}

			string DesPointer = null;

			public string Des
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Des out of index, rowNum={0}", _rowNum);
			        }
					if (DesPointer == null)
					{
						// Des holds a uint string-pool id that the pool resolves to text. A null
						// result is not kept, so the next call looks it up again.
						var pointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 5);
						DesPointer = MSingleton<StringPoolManager>.singleton.GetString(pointer);
					}
					return DesPointer;
				}
			}

			int? AwardPointer = null;

			public int Award
			{
				get
				{
			        if (TdQuestTable.singleton.Size <= _rowNum)
			        {
						MDebug.singleton.AddErrorLogF("Award out of index, rowNum={0}", _rowNum);
			        }
					if (AwardPointer == null)
						AwardPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
					return (int)AwardPointer;
				}
			}

		}
    }
}
