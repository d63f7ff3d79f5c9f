/*
 * Provides read-only access to the LevelAwardBonus table, whose rows hold two integer columns. The
 * shared instance builds a RowData for each row lazily and caches it. GetByLevelDiff finds a row
 * from an integer key and returns it through the checked indexer.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    //登陆等级差体验奖励
    public class LevelAwardBonusEditor : IMCppEditorTable
    {
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //等级差
            Nullable<int> LevelDiffPointer;
            public int LevelDiff
            {
                get
                {
                    // Column 0 is read on the first get and stored. A value of 0 is also stored
                    // and not read again.
                    if (LevelDiffPointer == null)
                        LevelDiffPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return LevelDiffPointer.Value; 
                }
            }

            //对应加成
            Nullable<int> BonusPointer;
            public int Bonus
            {
                get
                {
                    if (BonusPointer == null)
                        BonusPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return BonusPointer.Value; 
                }
            }
        }

        private RowData[] _rows;
        public static LevelAwardBonusEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly LevelAwardBonusEditor _singleton = new LevelAwardBonusEditor();

        private void InitRows()
        {
            if (_rows != null) 
                return;
            uint length = Size;
            _rows = new RowData[length];
        }

        public RowData this[int idx]
        {
            get
            {
                // Rejects a negative index with a log entry and null before converting it for the
                // uint indexer.
                if (idx < 0)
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
                // Valid indexes run from 0 to Size - 1. Anything else is logged and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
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
            // Resets the row cache so wrappers are created again on later access.
            _rows = null;
            base.OnClear();
        }

		public RowData GetByLevelDiff(int key)
        {
            if (Size == 0)
                return null;
            
            // A negative lookup result means no row matches the key, and null is returned. A table
            // with Size 0 returns null even earlier, without the lookup.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
