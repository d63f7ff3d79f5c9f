/*
 * Exposes the GuildUpgradingTable as RowData objects built on demand over a native table handle,
 * with twenty typed columns read lazily. The int indexer screens out negative positions and
 * forwards to the uint indexer, which checks Size, allocates the row cache on first use and wraps
 * each row once. Each property reads its column the first time and caches the result: scalars in
 * nullable fields, strings and sequences in reference fields tested against null. Three text
 * columns are stored as string pool ids and resolved through StringPoolManager, while their paired
 * value columns are plain strings. GetById turns an integer key into a row position through
 * TableDataProxy and returns the same cached wrapper the indexer would.
 */
using System;
using UnityEngine;

using ROEditorInterface;
using ROGameLibs;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class GuildUpgradingTableEditor : IMCppEditorTable 
    {
        /// <summary>
        /// A single instance created at type initialisation. Its caches are shared by everyone who
        /// uses singleton.
        /// </summary>
        private static readonly GuildUpgradingTableEditor _singleton = new GuildUpgradingTableEditor();

        public static GuildUpgradingTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        /// <summary>
        /// Null until the first indexed read, then an array of Size slots. Each slot stays null
        /// until that row is requested.
        /// </summary>
        private RowData[] _rows;
        private void InitRows()
        {
            if (_rows != null)
                return;

            UInt32 size = Size;
            // A Size of 0 gives an empty array, but in that case the indexer rejects every index
            // before touching it.
            _rows = new RowData[size];
        }

        public RowData this[int idx]
        {
            get 
            {
                if (idx < 0)
                {
                    // Negative positions are reported and answered with null. Without this check,
                    // the cast would turn -1 into 4294967295 and log the out-of-range message
                    // instead.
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
                // Bounds are tested against the current Size before the cache is touched.
                if (idx < Size)
                {
                    if (_rows == null)
                        InitRows();

                    if (_rows[idx] == null)
                        _rows[idx] = new RowData(idx, tableDataPtr);

                    return _rows[idx];
                }

                // For example, with 30 rows, idx 30 logs idx[30] >= size[30] and returns null.
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }

        public override string FileName { get { return "GuildUpgradingTable"; } }

        public class RowData
        {
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                // The native row handle is obtained once and reused by every column read of this
                // wrapper.
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            private TableDataRowValue RowDataPtr { get; set; }
            
            /// <summary>
            /// Column 0. Columns 1 to 7 and column 9 follow the same nullable int pattern, with one
            /// native read per row while cached.
            /// </summary>
            private int? IdPointer;
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            private int? LevelPointer;
            public int Level
            {
                get
                {
                    if (!LevelPointer.HasValue)
                    {
                        LevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return LevelPointer.Value;
                }
            }
            private int? MemberAddNumPointer;
            public int MemberAddNum
            {
                get
                {
                    if (!MemberAddNumPointer.HasValue)
                    {
                        MemberAddNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return MemberAddNumPointer.Value;
                }
            }
            private int? BankrollAddMountPointer;
            public int BankrollAddMount
            {
                get
                {
                    if (!BankrollAddMountPointer.HasValue)
                    {
                        BankrollAddMountPointer = RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return BankrollAddMountPointer.Value;
                }
            }
            private int? BlessingStudyLevPointer;
            public int BlessingStudyLev
            {
                get
                {
                    if (!BlessingStudyLevPointer.HasValue)
                    {
                        BlessingStudyLevPointer = RowDataProxy.GetValueInt(RowDataPtr, 4);
                    }
                    return BlessingStudyLevPointer.Value;
                }
            }
            private int? BlessingStudyExpPerHourPointer;
            public int BlessingStudyExpPerHour
            {
                get
                {
                    if (!BlessingStudyExpPerHourPointer.HasValue)
                    {
                        BlessingStudyExpPerHourPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return BlessingStudyExpPerHourPointer.Value;
                }
            }
            private int? BlessingFreeActiveTimesPointer;
            public int BlessingFreeActiveTimes
            {
                get
                {
                    if (!BlessingFreeActiveTimesPointer.HasValue)
                    {
                        BlessingFreeActiveTimesPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return BlessingFreeActiveTimesPointer.Value;
                }
            }
            private int? GiftBoxStorageLimitsPointer;
            public int GiftBoxStorageLimits
            {
                get
                {
                    if (!GiftBoxStorageLimitsPointer.HasValue)
                    {
                        GiftBoxStorageLimitsPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return GiftBoxStorageLimitsPointer.Value;
                }
            }
            /// <summary>
            /// Read with GetValueBool. The nullable keeps a cached false distinct from a value not
            /// yet read.
            /// </summary>
            private bool? isMaxLevelPointer;
            public bool isMaxLevel
            {
                get
                {
                    if (!isMaxLevelPointer.HasValue)
                    {
                        isMaxLevelPointer = RowDataProxy.GetValueBool(RowDataPtr, 8);
                    }
                    return isMaxLevelPointer.Value;
                }
            }
            private int? BankrollCostPointer;
            public int BankrollCost
            {
                get
                {
                    if (!BankrollCostPointer.HasValue)
                    {
                        BankrollCostPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return BankrollCostPointer.Value;
                }
            }
            /// <summary>
            /// A reference field tested against null, so the converted sequence is built at most
            /// once while it is non-null.
            /// </summary>
            private MSeq < float > TimeCostPointer;
            public MSeq < float > TimeCost
            {
                get
                {
                    if (TimeCostPointer == null)
                    {
                        // Column 10 is a native float sequence, wrapped in FloatSequence and
                        // converted once into an MSeq of floats.
                        TimeCostPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 10)));
                    }
                    return TimeCostPointer;
                }
            }
            private MSeqList < int > UpgradingLimitsPointer;
            public MSeqList < int > UpgradingLimits
            {
                get
                {
                    if (UpgradingLimitsPointer == null)
                    {
                        // Column 11 is a sequence of int sequences. Ptr2Value converts the whole
                        // vector into an MSeqList in one step, and the result is cached.
                        UpgradingLimitsPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 11)));
                    }
                    return UpgradingLimitsPointer;
                }
            }
            private string SectionAPointer;
            public string SectionA
            {
                get
                {
                    if (SectionAPointer == null)
                    {
                        // Columns 12, 14 and 16 hold unsigned string pool ids, not text. The
                        // pooled string is what gets cached.
                        UInt32 inst_string_ptr = RowDataProxy.GetValueUInt(RowDataPtr,12);
                        SectionAPointer = MSingleton < StringPoolManager >.singleton.GetString(inst_string_ptr);
                    }
                    return SectionAPointer;
                }
            }
            private string SectionAValuePointer;
            public string SectionAValue
            {
                get
                {
                    if (SectionAValuePointer == null)
                    {
                        // The value columns 13, 15 and 17 are read directly as strings, unlike
                        // their paired Section columns.
                        SectionAValuePointer = RowDataProxy.GetValueString(RowDataPtr,13);
                    }
                    return SectionAValuePointer;
                }
            }
            private string SectionBPointer;
            public string SectionB
            {
                get
                {
                    // If GetString returns null for an id, the null check fails again, and the id
                    // is re-read and re-resolved on each access.
                    if (SectionBPointer == null)
                    {
                        UInt32 inst_string_ptr = RowDataProxy.GetValueUInt(RowDataPtr,14);
                        SectionBPointer = MSingleton < StringPoolManager >.singleton.GetString(inst_string_ptr);
                    }
                    return SectionBPointer;
                }
            }
            private string SectionBValuePointer;
            public string SectionBValue
            {
                get
                {
                    if (SectionBValuePointer == null)
                    {
                        SectionBValuePointer = RowDataProxy.GetValueString(RowDataPtr,15);
                    }
                    return SectionBValuePointer;
                }
            }
            private string SectionCPointer;
            public string SectionC
            {
                get
                {
                    if (SectionCPointer == null)
                    {
                        UInt32 inst_string_ptr = RowDataProxy.GetValueUInt(RowDataPtr,16);
                        SectionCPointer = MSingleton < StringPoolManager >.singleton.GetString(inst_string_ptr);
                    }
                    return SectionCPointer;
                }
            }
            private string SectionCValuePointer;
            public string SectionCValue
            {
                get
                {
                    if (SectionCValuePointer == null)
                    {
                        SectionCValuePointer = RowDataProxy.GetValueString(RowDataPtr,17);
                    }
                    return SectionCValuePointer;
                }
            }
            private int? ofBuildingIdPointer;
            public int ofBuildingId
            {
                get
                {
                    if (!ofBuildingIdPointer.HasValue)
                    {
                        ofBuildingIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 18);
                    }
                    return ofBuildingIdPointer.Value;
                }
            }
            private int? WarehouseStorageLimitsPointer;
            public int WarehouseStorageLimits
            {
                get
                {
                    if (!WarehouseStorageLimitsPointer.HasValue)
                    {
                        WarehouseStorageLimitsPointer = RowDataProxy.GetValueInt(RowDataPtr, 19);
                    }
                    return WarehouseStorageLimitsPointer.Value;
                }
            }
        }

        public override void OnClear()
        {
            // Discards all wrappers and their cached column values. The next read reallocates
            // using the Size current at that time.
            _rows = null;
            base.OnClear();
        }
        public RowData GetById(int key)
        {
            // An empty table skips the native lookup entirely.
            if (Size == 0)
                return null;

            // A negative id means no row matched. A matched position is passed to the int indexer,
            // which repeats the bounds check.
            int row = TableDataProxy.GetRowIDByINT(tableDataPtr,key);
            if (row >= 0)
                return this[row];
            else
                return null;
        }
    }
}
