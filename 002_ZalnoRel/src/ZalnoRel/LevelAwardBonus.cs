/*
 * Looks up rows of the LevelAwardBonus data table, each pairing a LevelDiff key in column 0 with a
 * Bonus int in column 1. One static instance lazily allocates a RowData array on the first valid
 * index and fills each slot on first request. Each RowData caches its two ints after the first
 * read. GetByLevelDiff resolves a key to a row through the native table, and OnClear throws the
 * cached rows away.
 */
namespace ZalnoRel
{
	/// <summary>
	/// LevelAwardBonus.tab
	/// </summary>
	public class LevelAwardBonus : IMCppTable
	{
		private static readonly LevelAwardBonus _singleton = new LevelAwardBonus();
		public static LevelAwardBonus singleton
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
			private int? LevelDiffPointer = null;
			private int? BonusPointer = null;
			public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
			{
				_rowNum = rowNum;
				RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
			}
			/// <summary>
			/// 等级差
			/// </summary>
			public int LevelDiff
			{
				get
				{
					// This is only a log; LevelDiff is still read from the native row.
					if (LevelAwardBonus.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","LevelDiff", _rowNum);
					}
					if (LevelDiffPointer == null) LevelDiffPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
					return LevelDiffPointer.Value;
				}
			}
			/// <summary>
			/// 加成
			/// </summary>
			public int Bonus
			{
				get
				{
					if (LevelAwardBonus.singleton.Size <= _rowNum)
					{
						MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} out of index, rowNum={1}","Bonus", _rowNum);
					}
					// Bonus comes from column 1 and is cached in the nullable field after the
					// first call.
					if (BonusPointer == null) BonusPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
					return BonusPointer.Value;
				}
			}
		}
		private RowData[] _rows = null;
		private void InitRows()
		{
			if (_rows != null) return;
			// The file is loaded by FileName only outside game running mode and only when it is
			// not yet loaded.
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
			    // Indexes at or past Size give null plus a log entry; with a Size of 10, this[10]
			    // returns null.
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
				return "LevelAwardBonus";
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
        public RowData GetByLevelDiff(int key)
        {
            if (Size == 0)
                return null;

            // A negative row index from the native lookup means no row has that LevelDiff, so null
            // is returned.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx < 0)
                return null;
            else
                return this[idx];
        }
	}
}
