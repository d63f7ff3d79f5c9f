/*
 * Wraps the JobLvTable data table in one shared instance that hands out cached RowData objects by
 * row index or by the JobLv value in column 0. Each RowData reads its int JobLv and its long Exp
 * from the native row on first access and then keeps them. OnClear empties the row cache.
 */
namespace ZalnoRel
{
	/// <summary>
	/// JobLvTable.tab
	/// </summary>
	public class JobLvTable : IMCppTable
	{
		private static readonly JobLvTable _singleton = new JobLvTable();
		public static JobLvTable singleton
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
			private int? JobLvPointer = null;
			/// <summary>
			/// Exp is held as a long and read with GetValueLong, unlike the int column.
			/// </summary>
			private long? ExpPointer = null;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			/// <summary>
			/// 阶位
			/// </summary>
			public int JobLv
			{
				get
				{
					// An out-of-range row is logged, but the read is not stopped.
					if (JobLvTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","JobLv", _rowNum);
					}
					if (JobLvPointer == null) JobLvPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return JobLvPointer.Value;
				}
			}
			/// <summary>
			/// 所需经验
			/// </summary>
			public long Exp
			{
				get
				{
					if (JobLvTable.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","Exp", _rowNum);
					}
					if (ExpPointer == null) ExpPointer = ROGameLibs.RowDataProxy.GetValueLong(RowDataPtr, 1);
					return ExpPointer.Value;
				}
			}
		}
		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null) return;
			// Outside game running mode, an unloaded table is read through the loader first; in
			// game running mode InitRows just sizes the array from Size.
			if (!MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
			{
				MoonCommonLib.MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
			}

			uint size = Size;
			_rows = new RowData[size];
		}	
		public RowData this[int idx]
        {
            get 
            {
                // For example, this[-3] logs the negative index and returns null without touching
                // _rows.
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
			    // The row array is created lazily on the first in-range request.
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
				return "JobLvTable";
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
        public RowData GetByJobLv(int key)
        {
            if (Size == 0)
                return null;

            // GetRowIDByINT resolves the JobLv key to a row position; a negative value means no
            // match and gives null.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx < 0)
                return null;
            else
                return this[idx];
        }
	}
}
