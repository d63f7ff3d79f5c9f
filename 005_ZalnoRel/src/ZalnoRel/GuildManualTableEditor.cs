/*
 * Presents GuildManualTable rows as lazily filled RowData wrappers over a native table handle. The
 * uint indexer allocates a cache array of Size slots on first use and creates each row wrapper
 * once; the int indexer only screens out negatives first. Each RowData property fetches its column
 * from the native row on first read and keeps the value, including an integer sequence converted
 * to MSeq. GetByManualScore resolves an integer key to a row position through TableDataProxy and
 * then goes through the indexer.
 */
using System;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildManualTableEditor : IMCppEditorTable 
    {
        private static readonly GuildManualTableEditor _singleton = new GuildManualTableEditor();

        public static GuildManualTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Entries stay null until their row is requested, so rows that are never touched cost no
        /// native reads.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            UInt32 size = Size;
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                // The cast cannot wrap here because negatives have already returned. For example,
                // 5 stays 5, and the uint indexer then applies the upper-bound check.
                return this[(uint)idx];
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                // Out-of-range reads log FileName, the index and Size, such as idx[12] >=
                // size[10], and return null.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildManualTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Property order differs from column order here: ManualScore is column 1 while
            /// RewardItemId is column 0. Check the indices when adding fields.
            /// </summary>
            private int? ManualScorePointer;
            public int ManualScore
            {
                get
                {
                    if (!ManualScorePointer.HasValue)
                    {
                        ManualScorePointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return ManualScorePointer.Value;
                }
            }
            private int? RewardItemIdPointer;
            public int RewardItemId
            {
                get
                {
                    if (!RewardItemIdPointer.HasValue)
                    {
                        RewardItemIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return RewardItemIdPointer.Value;
                }
            }
            private int? RewardAmountPointer;
            public int RewardAmount
            {
                get
                {
                    if (!RewardAmountPointer.HasValue)
                    {
                        RewardAmountPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return RewardAmountPointer.Value;
                }
            }
            private int? RewardAdditionPointer;
            public int RewardAddition
            {
                get
                {
                    if (!RewardAdditionPointer.HasValue)
                    {
                        RewardAdditionPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return RewardAdditionPointer.Value;
                }
            }
            /// <summary>
            /// Null until first read. After conversion, the same MSeq instance is handed to every
            /// caller of this row.
            /// </summary>
            private MSeq < int > PersonalRewardPointer;
            public MSeq < int > PersonalReward
            {
                get
                {
                    if (PersonalRewardPointer == null)
                    {
                        // The native int sequence is wrapped in IntSequence, and Ptr2Value
                        // converts it into a managed MSeq.
                        PersonalRewardPointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return PersonalRewardPointer;
                }
            }
        }

        public override void OnClear()
        {
            // Dropping the array discards every cached RowData and its column values. A later
            // access re-reads from tableDataPtr.
            _rows = null;
            base.OnClear();
        }
        public RowData GetByManualScore(int key)
        {
            if (Size == 0)
                return null;

            // A negative result means no row matched the key.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr,key);
            if (row >= 0)
                return this[row];
            else
                return null;
        }
    }
}
