/*
 * Serves RecycleTable rows through one shared instance, by position or by an unsigned ID. Each
 * RowData holds unsigned ids, ints, a float, a double, a plain string and an int sequence, and
 * reads each one on first access before caching it in the row object. The uint indexer creates
 * rows and stores them in _rows, the int indexer and GetByID delegate to it, and OnClear drops the
 * cache so rows are rebuilt afterwards.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class RecycleTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Created once at type initialization and shared by all callers.
        /// </summary>
        private static readonly RecycleTableEditor _singleton = new RecycleTableEditor();
        public static RecycleTableEditor singleton => _singleton;
        
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Declared uint? so that an unread ID can be told apart from a stored 0; columns 0 and
            /// 1 are read with GetValueUInt to match.
            /// </summary>
            private uint? IDPointer;
            private uint? ItemIDPointer;
            private int? ServerLevelPointer;
            private int? WeightPointer;
            private MSeq<int> RandomNumberPointer;
            /// <summary>
            /// Column 5 is read as float and column 6 as double. Changing a property's type means
            /// changing its proxy call as well.
            /// </summary>
            private float? ReputationPointer;
            private double? ParaPointer;
            private string FunctionNamePointer;
            private int? TypePointer;
            
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public uint ID
            { 
                get 
                {
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            public uint ItemID
            { 
                get 
                {
                    if (!ItemIDPointer.HasValue)
                    {
                        ItemIDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }
                    return ItemIDPointer.Value;
                }
            }
            public int ServerLevel
            { 
                get 
                {
                    if (!ServerLevelPointer.HasValue)
                    {
                        ServerLevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return ServerLevelPointer.Value;
                }
            }
            public int Weight
            { 
                get 
                {
                    if (!WeightPointer.HasValue)
                    {
                        WeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return WeightPointer.Value;
                }
            }
            public MSeq<int> RandomNumber
            { 
                get 
                {
                    if (RandomNumberPointer == null)
                    {
                        // Column 4 is converted into an MSeq once, and the same object is handed
                        // to every later reader of this row.
                        RandomNumberPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return RandomNumberPointer;
                }
            }
            public float Reputation
            { 
                get 
                {
                    if (!ReputationPointer.HasValue)
                    {
                        ReputationPointer = RowDataProxy.GetValueFloat(RowDataPtr, 5);
                    }
                    return ReputationPointer.Value;
                }
            }
            public double Para
            { 
                get 
                {
                    if (!ParaPointer.HasValue)
                    {
                        ParaPointer = RowDataProxy.GetValueDouble(RowDataPtr, 6);
                    }
                    return ParaPointer.Value;
                }
            }
            public string FunctionName
            { 
                get 
                {
                    if (FunctionNamePointer == null)
                    {
                        // A plain string stored in the row, not a pool id. A null result is
                        // fetched again on the next read, because null is also the unread marker.
                        FunctionNamePointer = RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return FunctionNamePointer;
                }
            }
            public int Type
            { 
                get 
                {
                    if (!TypePointer.HasValue)
                    {
                        TypePointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return TypePointer.Value;
                }
            }
        }

        /// <summary>
        /// Per-position row cache; null until the first indexed read and after OnClear.
        /// </summary>
        private RowData[] _rows;

        /// <summary>
        /// Allocates only when no array exists yet, with a length equal to Size at that moment.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            var size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Negative values are logged and give null; 0 and above pass to the uint indexer
        /// unchanged.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint) idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0",
                    FileName, idx);
                return null;
            }
        }
        /// <summary>
        /// With Size 5, idx 4 returns a cached or newly built row, while idx 5 logs "RecycleTable
        /// get idx[5] &gt;= size[5]" and returns null.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx,tableDataPtr);
                    }
                    return _rows[idx];
                }
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]",
                    FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get
            {
                return "RecycleTable";
            }
        }
        /// <summary>
        /// The cache is discarded before the base clear, so no row object built from earlier data
        /// survives.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// The key is unsigned and is resolved with the UINT lookup. The result is still compared
        /// with zero, and a negative value means no match, so an ID absent from the table returns
        /// null without logging.
        /// </summary>
        public RowData GetByID(uint key)
        {
            if (Size == 0U)
            {
                return null;
            }
            var columnIdx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (columnIdx >= 0)
            {
                return this[columnIdx];
            }
            return null;
        }
    }
}
