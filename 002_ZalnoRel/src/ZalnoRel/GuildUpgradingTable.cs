/*
 * Wraps the natively loaded GuildUpgradingTable data in C# row objects that are built only when
 * first asked for. The singleton owns a sparse RowData array sized to the table's row count. The
 * indexers fill one slot per requested row. GetById turns an integer key into a row number through
 * the native lookup and then goes through the same indexer. Each RowData holds a native row handle
 * and its row number, reads each column from that handle on first access and caches it, and
 * OnClear drops the array so later lookups build fresh RowData objects.
 */
using System;
using System.Text;
using CSProtocol;
using MoonCommonLib;
using Protocol;
using MoonSerializable;

namespace ZalnoRel
{
    ///<summary>
    ///这是C++文件表的接口类
    ///文件FROM: GuildUpgradingTable
    ///</summary>
    public class GuildUpgradingTable : IMCppTable
    {
        /// <summary>
        /// Created once when the type is initialised. Every RowData getter here checks its row
        /// number against this instance's Size, so rows from this table are validated against the
        /// shared singleton.
        /// </summary>
        static readonly GuildUpgradingTable _singleton = new GuildUpgradingTable();
        ///<summary>
        ///Singleton for GuildUpgradingTable.
        ///</summary>
        public static GuildUpgradingTable singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// One row of the table. Values are read from the native row handle lazily and kept in
        /// per-column fields, so a RowData keeps returning the values it first saw even after the
        /// table is cleared; callers should fetch rows again through the indexer after OnClear.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle, taken once in the constructor from the table data and row number;
            /// every column getter reads through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row position, used only in the out-of-range log checks in the getters.
            /// </summary>
            private uint _rowNum = 0;

            #region 成员属性
            #region Id
            /// <summary>
            /// Null means the column has not been read yet; after the first read the nullable holds
            /// the column 0 value.
            /// </summary>
            private System.Nullable<int> IdPointer = null;
            ///<summary>
            ///获取Id
            ///</summary>
            public int Id
            {
                get
                {
                    // The check only writes an error log and does not return, so the read below
                    // still runs on the stored handle when the row number is not below Size.
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    // Column 0 is read once; later reads return the cached value without touching
                    // the native row.
                    if (IdPointer == null) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0); //--Id--


                    return (int)IdPointer;
                }
            }
            #endregion  // Id

            #region Level
            private System.Nullable<int> LevelPointer = null;
            ///<summary>
            ///获取Level
            ///</summary>
            public int Level
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                    if (LevelPointer == null) LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1); //--Level--


                    return (int)LevelPointer;
                }
            }
            #endregion  // Level

            #region BlessingStudyExpPerHour
            private System.Nullable<int> BlessingStudyExpPerHourPointer = null;
            ///<summary>
            ///获取“祝福导师培养经验上限/小时”
            ///</summary>
            public int BlessingStudyExpPerHour
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BlessingStudyExpPerHour out of index, rowNum={0}", _rowNum);
                    // The column index here is 16, not the next number after Level's 1. The
                    // indices follow the native table's column layout rather than the order of
                    // properties in this class, so edit the index, not the placement, when columns
                    // move.
                    if (BlessingStudyExpPerHourPointer == null) BlessingStudyExpPerHourPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16); //--BlessingStudyExpPerHour--


                    return (int)BlessingStudyExpPerHourPointer;
                }
            }
            #endregion  // BlessingStudyExpPerHour

            #region BlessingFreeActiveTimes
            private System.Nullable<int> BlessingFreeActiveTimesPointer = null;
            ///<summary>
            ///获取BlessingFreeActiveTimes
            ///</summary>
            public int BlessingFreeActiveTimes
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BlessingFreeActiveTimes out of index, rowNum={0}", _rowNum);
                    if (BlessingFreeActiveTimesPointer == null) BlessingFreeActiveTimesPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2); //--BlessingFreeActiveTimes--


                    return (int)BlessingFreeActiveTimesPointer;
                }
            }
            #endregion  // BlessingFreeActiveTimes

            #region GiftBoxStorageLimits
            private System.Nullable<int> GiftBoxStorageLimitsPointer = null;
            ///<summary>
            ///获取“礼盒储存量上限”
            ///</summary>
            public int GiftBoxStorageLimits
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("GiftBoxStorageLimits out of index, rowNum={0}", _rowNum);
                    if (GiftBoxStorageLimitsPointer == null) GiftBoxStorageLimitsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3); //--GiftBoxStorageLimits--


                    return (int)GiftBoxStorageLimitsPointer;
                }
            }
            #endregion  // GiftBoxStorageLimits

            #region isMaxLevel
            private System.Nullable<bool> isMaxLevelPointer = null;
            ///<summary>
            ///获取“是否最大等级”
            ///</summary>
            public bool isMaxLevel
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("isMaxLevel out of index, rowNum={0}", _rowNum);
                    // Read through GetValueBool rather than GetValueInt, matching a bool column at
                    // index 4.
                    if (isMaxLevelPointer == null) isMaxLevelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 4); //--isMaxLevel--


                    return (bool)isMaxLevelPointer;
                }
            }
            #endregion  // isMaxLevel

            #region BankrollCost
            private System.Nullable<int> BankrollCostPointer = null;
            ///<summary>
            ///获取BankrollCost
            ///</summary>
            public int BankrollCost
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("BankrollCost out of index, rowNum={0}", _rowNum);
                    if (BankrollCostPointer == null) BankrollCostPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5); //--BankrollCost--


                    return (int)BankrollCostPointer;
                }
            }
            #endregion  // BankrollCost

            #region TimeCost
            private MSeq<float> TimeCostPointer = null;
            ///<summary>
            ///获取“升级时间”
            ///</summary>
            public MSeq<float> TimeCost
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("TimeCost out of index, rowNum={0}", _rowNum);
                    // Column 6 holds a float sequence. The native pointer is wrapped in
                    // FloatSequence and converted to an MSeq<float> once, and the same MSeq
                    // instance is returned on every later read, so changes a caller makes to it
                    // are seen by all readers of this row.
                    if (TimeCostPointer == null) TimeCostPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 6))); //--TimeCost--


                    return TimeCostPointer;
                }
            }
            #endregion  // TimeCost

            #region UpgradingLimits
            private MSeqList<int> UpgradingLimitsPointer = null;
            ///<summary>
            ///获取“升级资源消耗”
            ///</summary>
            public MSeqList<int> UpgradingLimits
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("UpgradingLimits out of index, rowNum={0}", _rowNum);
                    // Column 7 is a vector of int sequences, converted once into an MSeqList<int>.
                    // As with TimeCost, the cached list object is shared between callers.
                    if (UpgradingLimitsPointer == null) UpgradingLimitsPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 7))); //--UpgradingLimits--


                    return UpgradingLimitsPointer;
                }
            }
            #endregion  // UpgradingLimits

            #region SectionA
            private string SectionAPointer = null;
            ///<summary>
            ///获取“升级后规模等级上限”
            ///</summary>
            public string SectionA
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionA out of index, rowNum={0}", _rowNum);
                    // SectionA, SectionB and SectionC store a uint key rather than text, and the
                    // key is resolved through StringPoolManager. The matching Value columns are
                    // read directly as strings instead.
                    if (SectionAPointer == null)
                    {
                        System.UInt32 sectionPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8); //--SectionA--
                        // If the pool returns null, the field stays null, and the next read
                        // repeats both the native read and the pool lookup.
                        SectionAPointer = StringPoolManager.singleton.GetString(sectionPtr);


                    }

                    return SectionAPointer;
                }
            }
            #endregion  // SectionA

            #region SectionAValue
            private string SectionAValuePointer = null;
            ///<summary>
            ///获取SectionAValue
            ///</summary>
            public string SectionAValue
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionAValue out of index, rowNum={0}", _rowNum);
                    // Read directly as a string from column 9. A null result is not cached, so it
                    // is fetched again on the next access.
                    if (SectionAValuePointer == null) SectionAValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 9); //--SectionAValue--


                    return SectionAValuePointer;
                }
            }
            #endregion  // SectionAValue

            #region SectionB
            private string SectionBPointer = null;
            ///<summary>
            ///获取“活跃度上限”
            ///</summary>
            public string SectionB
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionB out of index, rowNum={0}", _rowNum);
                    if (SectionBPointer == null)
                    {
                        System.UInt32 sectionPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 10); //--SectionB--
                        SectionBPointer = StringPoolManager.singleton.GetString(sectionPtr);


                    }

                    return SectionBPointer;
                }
            }
            #endregion  // SectionB

            #region SectionBValue
            private string SectionBValuePointer = null;
            ///<summary>
            ///获取SectionBValue
            ///</summary>
            public string SectionBValue
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionBValue out of index, rowNum={0}", _rowNum);
                    if (SectionBValuePointer == null) SectionBValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 11); //--SectionBValue--


                    return SectionBValuePointer;
                }
            }
            #endregion  // SectionBValue

            #region SectionC
            private string SectionCPointer = null;
            ///<summary>
            ///获取“可用事件上限”
            ///</summary>
            public string SectionC
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionC out of index, rowNum={0}", _rowNum);
                    if (SectionCPointer == null)
                    {
                        System.UInt32 sectionPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 12); //--SectionC--
                        SectionCPointer = StringPoolManager.singleton.GetString(sectionPtr);


                    }

                    return SectionCPointer;
                }
            }
            #endregion  // SectionC

            #region SectionCValue
            private string SectionCValuePointer = null;
            ///<summary>
            ///获取SectionCValue
            ///</summary>
            public string SectionCValue
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("SectionCValue out of index, rowNum={0}", _rowNum);
                    if (SectionCValuePointer == null) SectionCValuePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 13); //--SectionCValue--


                    return SectionCValuePointer;
                }
            }
            #endregion  // SectionCValue

            #region ofBuildingId
            private System.Nullable<int> ofBuildingIdPointer = null;
            ///<summary>
            ///获取ofBuildingId
            ///</summary>
            public int ofBuildingId
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("ofBuildingId out of index, rowNum={0}", _rowNum);
                    if (ofBuildingIdPointer == null) ofBuildingIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 14); //--ofBuildingId--


                    return (int)ofBuildingIdPointer;
                }
            }
            #endregion  // ofBuildingId

            #region WarehouseStorageLimits
            private System.Nullable<int> WarehouseStorageLimitsPointer = null;
            ///<summary>
            ///获取“仓库储量”
            ///</summary>
            public int WarehouseStorageLimits
            {
                get
                {
                    if (GuildUpgradingTable.singleton.Size <= _rowNum) MDebug.singleton.AddErrorLogF("WarehouseStorageLimits out of index, rowNum={0}", _rowNum);
                    if (WarehouseStorageLimitsPointer == null) WarehouseStorageLimitsPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 15); //--WarehouseStorageLimits--


                    return (int)WarehouseStorageLimitsPointer;
                }
            }
            #endregion  // WarehouseStorageLimits

            #endregion  // 成员属性

            /// <summary>
            /// Resolves the native row handle immediately; the column values themselves are fetched
            /// later, on first access.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }


        /// <summary>
        /// Builds the row cache array on first use. The early return keeps an existing array and
        /// any RowData already placed in it.
        /// </summary>
        void InitRows()
        {
            if (_rows != null) return;
            // Outside game-running mode (the editor case, per the existing note), the table file
            // is read on demand if it has not been loaded, so Size below reflects the file's rows.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded) MCppTableLoader.singleton.ReadFile(FileName, true); //编辑器用
            uint size = Size;
            // Slots start null and are filled one at a time by the uint indexer. For example, with
            // Size 20 the array has 20 empty slots, and only the row indexes that are actually
            // requested get a RowData.
            _rows = new RowData[size];
        }

        public override string FileName
        {
            get
            {
                // Name passed to the loader in InitRows and used as the prefix in index error
                // logs.
                return "GuildUpgradingTable";
            }
        }

        /// <summary>
        /// Negative indices are rejected with a log and a null result; others are cast to uint and
        /// forwarded. For example, -1 returns null, while 4 becomes this[4u].
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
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
                // The range is checked before InitRows, so an out-of-range index logs and returns
                // null without building the cache. With Size 12, idx 12 fails and idx 11 passes.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // Each row object is created once per slot and reused until OnClear resets the
                // array.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Lazily created cache of row wrappers, indexed by row number. It is null until the first
        /// valid indexer call and again after OnClear.
        /// </summary>
        private RowData[] _rows = null;

        public override void OnClear()
        {
            // Dropping the array detaches all cached rows. RowData objects that callers still hold
            // keep their cached values and their existing native row handle.
            _rows = null;

            base.OnClear();
        }

        /// <summary>
        /// Finds a row by its integer key rather than by its position. An empty table returns null
        /// without asking the native lookup. Otherwise GetRowIDByINT maps the key to a row number,
        /// and a negative result is treated as not found. For example, if key 1005 sits in row 3,
        /// the lookup gives 3 and the int indexer returns that row's cached RowData.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
                return null;
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            return null;
        }
    }
}
