/*
 * Gives read access to the PRDQueryTable as a shared instance, reading rows from the native table
 * data through TableDataProxy and RowDataProxy only when they are asked for. Callers reach a row
 * by position through the two indexers, or by key through GetById, which gets the row number from
 * TableDataProxy and then goes through the int indexer. The uint indexer owns the row cache: it
 * sizes _rows from Size on first use and creates a RowData wrapper only when that position is
 * first requested. Each RowData then caches each column on its first read, and OnClear drops the
 * whole row cache.
 */
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class PRDQueryTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// The singleton property returns this one instance, so callers that go through it share
        /// its row cache.
        /// </summary>
        private static readonly PRDQueryTableEditor _singleton = new PRDQueryTableEditor();
        public static PRDQueryTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        public override string FileName
        {
            get
            {
                return "PRDQueryTable";
            }
        }

        /// <summary>
        /// Wraps one table row: the row handle is fetched once in the constructor, and each
        /// property reads a fixed column position, from 0 for Id up to 9 for ProbabilityH.
        /// </summary>
        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// A null nullable field means the column has not been read yet, so each scalar column
            /// goes through RowDataProxy at most once per wrapper.
            /// </summary>
            private int? IdPointer;
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue) IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }
            
            private float? ProbabilityPointer;
            public float Probability
            {
                get
                {
                    if (!ProbabilityPointer.HasValue) ProbabilityPointer = RowDataProxy.GetValueFloat(RowDataPtr, 1);
                    return ProbabilityPointer.Value;
                }
            }
            
            private float? ProbabilityAPointer;
            public float ProbabilityA
            {
                get
                {
                    if (!ProbabilityAPointer.HasValue) ProbabilityAPointer = RowDataProxy.GetValueFloat(RowDataPtr, 2);
                    return ProbabilityAPointer.Value;
                }
            }
            
            /// <summary>
            /// For sequence columns a null reference marks an unread column; the native sequence at
            /// column 3 is wrapped in a FloatSequence and converted to an MSeq once, and later
            /// reads return that same MSeq instance.
            /// </summary>
            private MSeq<float> ProbabilityBPointer;
            public MSeq<float> ProbabilityB
            {
                get
                {
                    if (ProbabilityBPointer == null)
                    {
                        FloatSequence tempPtr3 = new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 3));
                        ProbabilityBPointer = Ptr2Value.SequenceToMSeq(tempPtr3);
                    }
                    return ProbabilityBPointer;
                }
            }
            
            private int? ProbabilityCPointer;
            public int ProbabilityC
            {
                get
                {
                    if (!ProbabilityCPointer.HasValue) ProbabilityCPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return ProbabilityCPointer.Value;
                }
            }
            
            private int? ProbabilityDPointer;
            public int ProbabilityD
            {
                get
                {
                    if (!ProbabilityDPointer.HasValue) ProbabilityDPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return ProbabilityDPointer.Value;
                }
            }
            
            private int? ProbabilityEPointer;
            public int ProbabilityE
            {
                get
                {
                    if (!ProbabilityEPointer.HasValue) ProbabilityEPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    return ProbabilityEPointer.Value;
                }
            }
            
            private MSeq<float> ProbabilityFPointer;
            public MSeq<float> ProbabilityF
            {
                get
                {
                    if (ProbabilityFPointer == null)
                    {
                        FloatSequence tempPtr7 = new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 7));
                        ProbabilityFPointer = Ptr2Value.SequenceToMSeq(tempPtr7);
                    }
                    return ProbabilityFPointer;
                }
            }
            
            private int? ProbabilityGPointer;
            public int ProbabilityG
            {
                get
                {
                    if (!ProbabilityGPointer.HasValue) ProbabilityGPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    return ProbabilityGPointer.Value;
                }
            }
            
            private double? ProbabilityHPointer;
            public double ProbabilityH
            {
                get
                {
                    if (!ProbabilityHPointer.HasValue) ProbabilityHPointer = RowDataProxy.GetValueDouble(RowDataPtr, 9);
                    return ProbabilityHPointer.Value;
                }
            }
            

        }
        /// <summary>
        /// One slot per table row, filled on demand; it stays null until the first in-range uint
        /// indexer call and is set back to null by OnClear.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            // Only the slot array is allocated here: for a Size of 200 this makes 200 null slots
            // and no RowData objects, which the uint indexer creates later.
            uint size = this.Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get
            {
                // Negatives are rejected before the cast because (uint)-1 would become 4294967295
                // and would then be logged by the uint indexer as too large instead of as
                // negative.
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", this.FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // An out-of-range position logs an error and returns null instead of throwing, so
                // callers must check the result for null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", this.FileName, idx, Size);
                    return null;
                }
                else
                {
                    if (_rows == null)
                        InitRows();

                    // Example: with Size 10, the first this[3] builds and stores a RowData for row
                    // 3, and every later this[3] returns that same object with its columns already
                    // read.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
            }
        }

        public override void OnClear()
        {
            // Dropping the array discards the cached RowData objects and their cached values, so
            // the next indexer call reallocates the array from the current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            if (this.Size == 0) return null;
            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            // A negative row number from GetRowIDByINT counts as no match; a non-negative one
            // still goes through the bounds check and caching in the indexers.
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
