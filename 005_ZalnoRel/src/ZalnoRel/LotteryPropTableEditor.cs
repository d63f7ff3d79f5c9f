/*
 * Provides read-only access to the LotteryPropTable rows through one shared instance. Each RowData
 * is created the first time its index is requested. Its properties read and convert their columns
 * once: plain ints, a bool, an integer sequence vector and an integer sequence. GetByID finds a
 * row from an integer key, and OnClear throws away the cached wrappers.
 */
using System;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    //奖池道具
    public class LotteryPropTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Holds the handle for one row. Each property keeps its first read in a field and returns
        /// that field afterwards.
        /// </summary>
        public class RowData
        {
            TableDataRowValue RowDataPtr{ get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            //奖池编号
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

            //道具
            MSeqList<int> PropPointer;
            public MSeqList<int> Prop
            {
                get
                {
                    // Column 1 is an integer sequence vector, converted by Ptr2Value into an
                    // MSeqList<int>. Every later get returns the same list instance.
                    if (PropPointer == null)
                        PropPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 1)));
                    return PropPointer;
                }
            }

            //优先级
            Nullable<int> PriorityLevelPointer;
            public int PriorityLevel
            {
                get
                {
                    if (PriorityLevelPointer == null)
                        PriorityLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    return PriorityLevelPointer.Value;
                }
            }

            //充值ID
            Nullable<int> PrdIDPointer;
            public int PrdID
            {
                get
                {
                    if (PrdIDPointer == null)
                        PrdIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    return PrdIDPointer.Value;
                }
            }

            //权重
            Nullable<int> WeightPointer;
            public int Weight
            {
                get
                {
                    if (WeightPointer == null)
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return WeightPointer.Value;
                }
            }

            //绑定信息
            Nullable<bool> BindInfoPointer;
            public bool BindInfo
            {
                get
                {
                    // Column 5 is read as a bool. The Nullable<bool> field separates "not read
                    // yet" from a stored false.
                    if (BindInfoPointer == null)
                        BindInfoPointer = RowDataProxy.GetValueBool(RowDataPtr, 5);
                    return BindInfoPointer.Value;
                }
            }

            //约束值
            Nullable<int> GenderLimitPointer;
            public int GenderLimit
            {
                get
                {
                    // GenderLimit reads column 7 and ID reads column 8, while ServerDaylLimit
                    // below reads column 6. Property order here does not match column order.
                    if (GenderLimitPointer == null)
                        GenderLimitPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    return GenderLimitPointer.Value;
                }
            }

            //ID
            Nullable<int> IDPointer;
            public int ID
            {
                get
                {
                    if (IDPointer == null)
                        IDPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return IDPointer.Value;
                }
            }

            //开奖时间
            Nullable<int> DoorTimePointer;
            public int DoorTime
            {
                get
                {
                    if (DoorTimePointer == null)
                        DoorTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    return DoorTimePointer.Value;
                }
            }

            //排序ID
            Nullable<int> SortIDPointer;
            public int SortID
            {
                get
                {
                    if (SortIDPointer == null)
                        SortIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 10);
                    return SortIDPointer.Value;
                }
            }

            //服限标
            MSeq<int> ServerDaylLimitPointer;
            public MSeq<int> ServerDaylLimit
            {
                get
                {
                    // Column 6 is read as an integer sequence and converted into an MSeq<int> by
                    // Ptr2Value.SequenceToMSeq. That object is stored after the first get.
                    if (ServerDaylLimitPointer == null)
                        ServerDaylLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    return ServerDaylLimitPointer;
                }
            }
        }

        /// <summary>
        /// Cache of row wrappers. It is allocated on first indexer use and reset by OnClear.
        /// </summary>
        private RowData[] _rows;
        public static LotteryPropTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private static readonly LotteryPropTableEditor _singleton = new LotteryPropTableEditor();

        private void InitRows()
        {
            // Keeps an existing cache, so earlier wrappers survive repeated calls.
            if (_rows != null) 
                return;
            uint length = Size;
            _rows = new RowData[length];
        }

        public RowData this[int idx]
        {
            get
            {
                // Stops negative indexes with a log message before the uint conversion.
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
                // Indexes from Size upward log an error and return null without allocating
                // anything.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null) 
                    InitRows();
                // Each index gets its own RowData on first access, and that object is reused
                // afterwards.
                if (_rows[(int)idx] == null)
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                return _rows[(int)idx];
            }
        }

        public override string FileName
        {
            get
            {
                return "LotteryPropTable";
            }
        }

        public override void OnClear()
        {
            // After this, the next indexer call allocates a new cache sized from Size.
            _rows = null;
            base.OnClear();
        }

		public RowData GetByID(int key)
        {
            if (Size == 0)
                return null;
            
            // Returns null for an empty table or a negative lookup result. Otherwise the row comes
            // from the checked int indexer.
            int rowID = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];

            return null;
        }
    }
}
