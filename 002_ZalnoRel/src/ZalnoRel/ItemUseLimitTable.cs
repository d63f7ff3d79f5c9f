/*
 * Exposes the rows of the ItemUseLimitTable data table, held on the native side, through one
 * shared instance. Callers get a RowData either by row index or by the int key in column 0. The
 * instance creates a RowData per row on first request and keeps it in _rows, and each RowData
 * reads and caches its columns on first access. OnClear drops that row cache so that later lookups
 * wrap the table anew.
 */
namespace ZalnoRel
{
	/// <summary>
	/// ItemUseLimitTable.tab
	/// </summary>
	public class ItemUseLimitTable : IMCppTable
	{
		private static readonly ItemUseLimitTable _singleton = new ItemUseLimitTable();
		public static ItemUseLimitTable singleton
		{
			get
			{
				return _singleton;
			}
		}
		public class RowData
		{
			private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
			private uint _rowNum = 0;
			/// <summary>
			/// Column caches: null means not read yet, so each column is fetched from the native
			/// row at most once per RowData.
			/// </summary>
			private int? IDPointer = null;
			private int? LimitTypePointer = null;
			private int[] ParaPointer = null;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			public int ID
			{
				get
				{
					// This only logs when the row number is at or past the current Size; the read
					// below still runs.
					if (ItemUseLimitTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","ID", _rowNum);
					}
					if (IDPointer == null) IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			/// <summary>
			/// 限制类型
			/// </summary>
			public int LimitType
			{
				get
				{
					if (ItemUseLimitTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","LimitType", _rowNum);
					}
					if (LimitTypePointer == null) LimitTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return LimitTypePointer.Value;
				}
			}
			/// <summary>
			/// 参数
			/// </summary>
			public int[] Para
			{
				get
				{
					if (ItemUseLimitTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","Para", _rowNum);
					}
					// The same array instance is cached and returned on every call, so changes a
					// caller makes to it show up in later reads from this row.
					if (ParaPointer == null)
					ParaPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
					return ParaPointer;
				}
			}
		}
		private RowData[] _rows = null;
		private void InitRows()
		{
			// The array is allocated once; later calls do nothing until OnClear resets _rows.
			if (_rows != null) return;
			if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			uint size = Size;
			// Slots start null and are filled one at a time by the uint indexer.
			_rows = new RowData[size];
		}	
		public RowData this[int idx]
        {
            get 
            {
                // This rejects negatives before the cast. Without it, -1 would become 4294967295
                // in the default unchecked cast and would fail only the size check, with a
                // different log message.
                if(idx < 0) 
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }
		public RowData this[uint idx]
		{
			get 
			{
			    if(idx >= Size)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
			    if(_rows == null)
				{
					InitRows();
				}

                if (_rows[idx] == null)
                    _rows[idx] = new RowData(idx, tableDataPtr);
                return _rows[idx];
			}
		}
		public override string FileName
		{
			get 
			{
				return "ItemUseLimitTable";
			}
		}
		public override void OnClear() 
		{
			_rows = null;
			base.OnClear();
		}
		/// <summary>
		/// 通过主键key寻找对应的RowData
		/// </summary>
        public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;

            // The native table is asked for the row index that holds this key, and a negative
            // result means no row has it. For example, if key 5 sits in row 2, this returns
            // this[2].
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx < 0)
                return null;
            else
                return this[idx];
        }
	}
}
