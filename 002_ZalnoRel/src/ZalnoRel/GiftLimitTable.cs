/*
 * Wraps GiftLimitTable rows for shared, on-demand reads. The uint indexer checks bounds, allocates
 * the row cache on first use, and builds each RowData once. RowData reads an int, an int sequence
 * and a list of int sequences by column position, and keeps each after the first read. No keyed
 * lookup is offered, so rows are reached only by index; OnClear drops the cache.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class GiftLimitTable : IMCppTable
    {
        private static readonly GiftLimitTable _singleton = new GiftLimitTable();

        public static GiftLimitTable singleton => _singleton;

        public class RowData
        {
            private TableDataRowValue RowDataPtr { get; set; }
            private uint _rowNum = 0;
    
            private int? GiftTypePointer = null;
            /// <summary>
            /// Reference-type caches, where null means the value has not yet been converted from
            /// the native row.
            /// </summary>
            private MSeq<int> LevelDifferPointer = null;
            private MSeqList<int> LimitPointer = null;

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            public int GiftType { get
            {
                // Logs if this row is beyond the current Size but does not stop the read.
                if (GiftLimitTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("GiftType out of index, rowNum={0}", _rowNum);
                }
                
                if (GiftTypePointer == null)
                    GiftTypePointer = RowDataProxy.GetValueInt(RowDataPtr, (uint)0);
    
                return (int)GiftTypePointer;
            }}
            
            public MSeq<int> LevelDiffer { get
            {
                if (GiftLimitTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("LevelDiffer out of index, rowNum={0}", _rowNum);
                }
                
                // Column 1 is a single int sequence, converted to MSeq<int>. Column 2 below is a
                // list of sequences, converted to MSeqList<int>.
                if (LevelDifferPointer == null)
                    LevelDifferPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, (uint)1)));
                return LevelDifferPointer;
            }}
            
            public MSeqList<int> Limit { get
            {
                if (GiftLimitTable.singleton.Size <= _rowNum)
                {
                    MDebug.singleton.AddErrorLogF("Limit out of index, rowNum={0}", _rowNum);
                }
                
                if (LimitPointer == null)
                    LimitPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, (uint)2)));
                return LimitPointer;
            }}
        }

        /// <summary>
        /// Per-row cache, sized on first use and cleared by OnClear.
        /// </summary>
        private RowData[] _rows = null;

        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Reads the file when not in game-running mode and not yet loaded, so that Size counts
            // its rows.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            uint count = Size;
            _rows = new RowData[count];
        }

        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    // Refuses negative indices before the uint cast.
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint) idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 4, idx 4 logs and returns null. idx 2 creates RowData for row 2 once
                // and returns it on later calls.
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
        public override string FileName { get { return "GiftLimitTable"; } }

        public override void OnClear()
        {
            // Forgetting the cached rows first makes the next access rebuild them after the clear.
            _rows = null;
            base.OnClear();
        }
    }
}
