/*
 * Provides read-only access to the LotteryGroupTable rows, keyed by an integer through
 * GetByJackpotNum. The shared instance keeps a cache of RowData wrappers that starts empty, is
 * sized from Size on first access, and is filled one row at a time. Each RowData holds a row
 * handle and converts a column the first time its property is read. Integer vectors become int[],
 * integer sequence vectors become MSeqList<int>, and a string ID becomes text through
 * StringPoolManager. OnClear empties the cache.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    //抽奖组
    public class LotteryGroupTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Every property stores its converted value in a field. Array and list properties return
        /// the same instance on each get, so a change made to one is seen by all readers of the
        /// row.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //大奖编号
            Nullable<int> JackpotNumPointer;
            public int JackpotNum
            {
                get
                {
                    if (JackpotNumPointer == null)
                        JackpotNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return JackpotNumPointer.Value;
                }
            }

            //显示模型
            Nullable<int> LotteryModelPointer;
            public int LotteryModel
            {
                get
                {
                    if (LotteryModelPointer == null)
                        LotteryModelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    return LotteryModelPointer.Value;
                }
            }

            //排行限制
            Nullable<int> LimitNumPointer;
            public int LimitNum
            {
                get
                {
                    if (LimitNumPointer == null)
                        LimitNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return LimitNumPointer.Value;
                }
            }

            //抽奖消耗
            MSeqList<int> LotteryConsumePointer;
            public MSeqList<int> LotteryConsume
            {
                get
                {
                    // Column 3 is read as an integer sequence vector and converted by Ptr2Value
                    // into an MSeqList<int>, which is kept after the first get.
                    if (LotteryConsumePointer == null)
                        LotteryConsumePointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    return LotteryConsumePointer;
                }
            }

            //免费条件类型
            Nullable<int> ConditionTypePointer;
            public int ConditionType
            {
                get
                {
                    if (ConditionTypePointer == null)
                        ConditionTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return ConditionTypePointer.Value;
                }
            }

            //条件内容（数组）
            int[] ConditionContentPointer;
            public int[] ConditionContent
            {
                get
                {
                    // Columns 5, 6, 9 and 11 are all integer vectors. Each is converted separately
                    // into an int[] on its first get.
                    if (ConditionContentPointer == null)
                        ConditionContentPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 5)));
                    return ConditionContentPointer;
                }
            }

            //预览道具（数组）
            int[] PreviewItemPointer;
            public int[] PreviewItem
            {
                get
                {
                    if (PreviewItemPointer == null)
                        PreviewItemPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 6)));
                    return PreviewItemPointer;
                }
            }

            //大奖名称
            string NamePointer;
            public string Name
            {
                get
                {
                    // Column 7 stores a uint string ID. The text comes from the shared
                    // StringPoolManager and is stored after the first lookup.
                    if (NamePointer == null)
                    {
                        var stringID = RowDataProxy.GetValueUInt(RowDataPtr, 7);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringID);
                    }
                    return NamePointer;
                }
            }

            //排序ID
            Nullable<int> SortPointer;
            public int Sort
            {
                get
                {
                    if (SortPointer == null)
                        SortPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return SortPointer.Value;
                }
            }

            //奖池道具（数组）
            int[] LotteryPropIDPointer;
            public int[] LotteryPropID
            {
                get
                {
                    if (LotteryPropIDPointer == null)
                        LotteryPropIDPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                    return LotteryPropIDPointer;
                }
            }

            //完成条件类型
            Nullable<int> FinishTypePointer;
            public int FinishType
            {
                get
                {
                    if (FinishTypePointer == null)
                        FinishTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return FinishTypePointer.Value;
                }
            }

            //完成条件
            int[] FinishContentPointer;
            public int[] FinishContent
            {
                get
                {
                    if (FinishContentPointer == null)
                        FinishContentPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 11)));
                    return FinishContentPointer;
                }
            }

            //展示概率
            Nullable<int> ProbabilityShowsPointer;
            public int ProbabilityShows
            {
                get
                {
                    // Column 12 is read as a plain int and stored, like the other scalar columns.
                    if (ProbabilityShowsPointer == null)
                        ProbabilityShowsPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
                    return ProbabilityShowsPointer.Value;
                }
            }
        }

        /// <summary>
        /// Starts null. The uint indexer allocates it through InitRows, and OnClear sets it back to
        /// null.
        /// </summary>
        private RowData[] _rows;
        public static LotteryGroupTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Built during static initialization, so every use of singleton reaches this one cache.
        /// </summary>
        private static readonly LotteryGroupTableEditor _singleton = new LotteryGroupTableEditor();

        /// <summary>
        /// Allocates only when no cache exists. The length is whatever Size reports at that moment.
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
                // Logs and returns null for a negative index. Other values are cast and passed to
                // the uint indexer.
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
                // The upper bound is Size. With Size 5, indexes 0 to 4 succeed and 5 logs this
                // error.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                // Creates the wrapper on first request for this index and stores it for later
                // calls.
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "LotteryGroupTable";
            }
        }

        public override void OnClear()
        {
            // Drops all wrappers before calling base.OnClear. A fresh cache is built on the next
            // access.
            _rows = null;
            base.OnClear();
        }

		public RowData GetByJackpotNum(int key)
        {
            // Returns null at once when the table has no rows.
            if (Size == 0)
                return null;
            
            // A key with no matching row gives a negative index and the method returns null. A
            // matching row is returned through the int indexer.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
