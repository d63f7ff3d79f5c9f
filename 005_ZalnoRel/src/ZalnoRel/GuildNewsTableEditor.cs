/*
 * Gives typed, lazily cached access to GuildNewsTable rows held in a native table. Reading by
 * position goes through the int indexer, which rejects negatives, and then the uint indexer, which
 * checks against Size, creates the row cache array once and wraps each row on first request. Each
 * RowData property reads one column index from its native row the first time it is used and stores
 * the result in a nullable or reference field. GetByNewsID maps an integer key to a row position
 * via TableDataProxy and returns the cached wrapper for that position. OnClear discards the cache,
 * so later reads start from the current table data.
 */
using System;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildNewsTableEditor : IMCppEditorTable 
    {
        /// <summary>
        /// An eager static instance. The row cache below belongs to it and is shared by everyone
        /// using singleton.
        /// </summary>
        private static readonly GuildNewsTableEditor _singleton = new GuildNewsTableEditor();

        public static GuildNewsTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            UInt32 size = Size;
            // Size is read once here, and the array length then stays fixed until OnClear sets
            // _rows back to null.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    // Returns null rather than throwing, so callers must check the result.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // With Size 0, every index fails this test and reaches the error log.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildNewsTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The row handle is fetched once per wrapper and reused by every column read
                // below.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Column 0, cached in a nullable so that 0 counts as a real cached value, not a miss.
            /// </summary>
            private int? NewsIDPointer;
            public int NewsID
            {
                get
                {
                    if (!NewsIDPointer.HasValue)
                    {
                        NewsIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return NewsIDPointer.Value;
                }
            }
            private int? NewsTypePointer;
            public int NewsType
            {
                get
                {
                    if (!NewsTypePointer.HasValue)
                    {
                        NewsTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return NewsTypePointer.Value;
                }
            }
            private int? NewsContentPointer;
            public int NewsContent
            {
                get
                {
                    if (!NewsContentPointer.HasValue)
                    {
                        NewsContentPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return NewsContentPointer.Value;
                }
            }
            private MSeq < int > NewsBelongPointer;
            public MSeq < int > NewsBelong
            {
                get
                {
                    if (NewsBelongPointer == null)
                    {
                        // Column 3 is a native int sequence, converted once into an MSeq and
                        // cached for this row.
                        NewsBelongPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 3)));
                    }
                    return NewsBelongPointer;
                }
            }
            private int? TalkWeightPointer;
            public int TalkWeight
            {
                get
                {
                    if (!TalkWeightPointer.HasValue)
                    {
                        TalkWeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return TalkWeightPointer.Value;
                }
            }
            /// <summary>
            /// Columns 4 to 6 and column 9 follow the same nullable int caching pattern as column
            /// 0.
            /// </summary>
            private int? ZDorNotPointer;
            public int ZDorNot
            {
                get
                {
                    if (!ZDorNotPointer.HasValue)
                    {
                        ZDorNotPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return ZDorNotPointer.Value;
                }
            }
            private int? IsGoodPointer;
            public int IsGood
            {
                get
                {
                    if (!IsGoodPointer.HasValue)
                    {
                        IsGoodPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return IsGoodPointer.Value;
                }
            }
            private string CongratulationTitlePointer;
            public string CongratulationTitle
            {
                get
                {
                    // Strings use null as the not-fetched marker, so a null from GetValueString is
                    // fetched again on the next access.
                    if (CongratulationTitlePointer == null)
                    {
                        CongratulationTitlePointer = RowDataProxy.GetValueString(RowDataPtr,7);
                    }
                    return CongratulationTitlePointer;
                }
            }
            private string CongratulationTalkPointer;
            public string CongratulationTalk
            {
                get
                {
                    if (CongratulationTalkPointer == null)
                    {
                        CongratulationTalkPointer = RowDataProxy.GetValueString(RowDataPtr,8);
                    }
                    return CongratulationTalkPointer;
                }
            }
            private int? ZDTimePointer;
            public int ZDTime
            {
                get
                {
                    if (!ZDTimePointer.HasValue)
                    {
                        ZDTimePointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return ZDTimePointer.Value;
                }
            }
        }

        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }
        public RowData GetByNewsID(int key)
        {
            if (Size == 0)
                return null;

            int row = TableDataProxy.GetRowIDByINT(tableDataPtr,key);
            // A negative row id counts as not found. Otherwise the position goes through the int
            // indexer and its checks.
            if (row >= 0)
                return this[row];
            else
                return null;
        }
    }
}
