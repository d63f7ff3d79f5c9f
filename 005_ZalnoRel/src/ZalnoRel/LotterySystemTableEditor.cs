/*
 * Provides read-only access to the LotterySystemTable rows, each holding an int Id, an int Type
 * and an integer-vector column. One shared instance caches a RowData for each row index, created
 * on first request. GetById maps a key to a row through the table's integer lookup. OnClear
 * discards the cache so it is rebuilt from Size.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    //系统抽奖
    public class LotterySystemTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one row handle. Each property reads its column on the first get and keeps the
        /// value.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //ID
            Nullable<int> IdPointer;
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value; 
                }
            }

            //类型
            Nullable<int> TypePointer;
            public int Type
            {
                get
                {
                    if (TypePointer == null)
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return TypePointer.Value;
                }
            }

            //大奖编号（数组）
            int[] JackpotNumIdPointer;
            public int[] JackpotNumId
            {
                get
                {
                    // Column 2 is converted into an int[] once. Every later get returns that same
                    // array instance.
                    if (JackpotNumIdPointer == null)
                        JackpotNumIdPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 2)));
                    return JackpotNumIdPointer;
                }
            }
        }

        private RowData[] _rows;
        public static LotterySystemTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly LotterySystemTableEditor _singleton = new LotterySystemTableEditor();

        /// <summary>
        /// Allocates the cache only when none exists, with length taken from Size.
        /// </summary>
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
                // A negative index is logged and returns null.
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
                // An index at or above Size is logged and returns null. For example, with Size 4,
                // index 4 fails and index 3 succeeds.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                // The wrapper for an index is built once and reused.
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "LotterySystemTable";
            }
        }

        public override void OnClear()
        {
            // Resets the cache before base.OnClear runs.
            _rows = null;
            base.OnClear();
        }

		public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            
            // Returns the matching row through the int indexer, or null when the lookup gives a
            // negative index. An empty table returns null before the lookup.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
