/*
 * Gives read-only, row-by-row access to the "EntrustActivitiesTable" data held by the shared table
 * loader, through one process-wide instance. The indexers bounds-check a row number and allocate a
 * row cache sized to the table on first use. They create a RowData for a row only the first time
 * it is asked for, so later calls return the same object. Each RowData takes its row handle once,
 * then reads and keeps each of its 35 columns, by fixed column index, the first time its property
 * is read. OnClear drops the row cache so the next indexer call rebuilds it, and GetByMajorID
 * turns a key into a row index and then goes through the int indexer.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class EntrustActivitiesTable : IMCppTable
    {
        /// <summary>
        /// Created by the static initializer; every caller of singleton shares this one instance
        /// and its row cache.
        /// </summary>
        private static readonly EntrustActivitiesTable _singleton = new EntrustActivitiesTable();
        
        public static EntrustActivitiesTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Row cache indexed by row number. It is null until the first indexer call that passes the
        /// bounds check, and OnClear sets it back to null. Its length is fixed at whatever Size was
        /// when InitRows ran.
        /// </summary>
        private RowData[] _rows = null;
        
        /// <summary>
        /// Allocates the row cache once; a call while _rows is already set returns at once, so
        /// RowData objects already cached are kept.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            // Outside game running mode, a table that is not yet loaded is first read by its
            // FileName, so that Size below is taken after the load rather than before it.
            if (MSingleton<MGameContext>.singleton.IsGameRunningMode == false 
                && IsLoaded == false)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            uint size = this.Size;
            // Slots start null and the uint indexer fills each one on demand; for example, a table
            // of 4 rows gets an array of 4 nulls here.
            _rows = new RowData[size];
        }

        /// <summary>
        /// Wraps one table row. Every property follows the same pattern: it logs if the row number
        /// is not below the table's Size, then, if the backing field is still null, reads the value
        /// from the row handle at a fixed column index and keeps it. Later reads return the kept
        /// value without touching the row handle again.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Nullable so that null means "not read yet"; a stored 0 is a real value and is not
            /// read again.
            /// </summary>
            private int? MajorIDPointer = null;
            public int MajorID
            {
                get
                {
                    // This check only writes an error log; it does not stop the read below, and
                    // the value is still returned.
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("MajorID out of index, rowNum={0}", _rowNum);
                    if (MajorIDPointer == null)
                        MajorIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0u);
                    return (int)MajorIDPointer;
                }
            }

            private int? EntrustTypePointer = null;
            public int EntrustType
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("EntrustType out of index, rowNum={0}", _rowNum);
                    if (EntrustTypePointer == null)
                        EntrustTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1u);
                    return (int)EntrustTypePointer;
                }
            }

            private int? PowerPointer = null;
            public int Power
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Power out of index, rowNum={0}", _rowNum);
                    if (PowerPointer == null)
                        PowerPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2u);
                    return (int)PowerPointer;
                }
            }

            /// <summary>
            /// A list of int sequences, built once from the row's sequence-vector value through
            /// SequenceVectorToMSeqList; every later read returns that same object.
            /// </summary>
            private MoonCommonLib.MSeqList<int> CostPointer = null;
            public MoonCommonLib.MSeqList<int> Cost
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Cost out of index, rowNum={0}", _rowNum);
                    if (CostPointer == null)
                        CostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3u)));
                    return CostPointer;
                }
            }

            /// <summary>
            /// A single int sequence, unlike Cost, which is a list of them; it is converted through
            /// SequenceToMSeq.
            /// </summary>
            private MoonCommonLib.MSeq<int> ServerLevelLimitPointer = null;
            public MoonCommonLib.MSeq<int> ServerLevelLimit
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ServerLevelLimit out of index, rowNum={0}", _rowNum);
                    if (ServerLevelLimitPointer == null)
                        ServerLevelLimitPointer = Ptr2Value.SequenceToMSeq(new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4u)));
                    return ServerLevelLimitPointer;
                }
            }

            private int? WeightPointer = null;
            public int Weight
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Weight out of index, rowNum={0}", _rowNum);
                    if (WeightPointer == null)
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5u);
                    return (int)WeightPointer;
                }
            }

            /// <summary>
            /// Read with GetValueUInt rather than the signed getter used by the int columns, and
            /// kept as uint?.
            /// </summary>
            private uint? SystemIDPointer = null;
            public uint SystemID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SystemID out of index, rowNum={0}", _rowNum);
                    if (SystemIDPointer == null)
                        SystemIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6u);
                    return (uint)SystemIDPointer;
                }
            }

            /// <summary>
            /// A plain string column read straight from the row, as opposed to Text, Mode and the
            /// other columns that store a uint key into the string pool. If the read gives null,
            /// nothing is kept and the row is read again on the next access.
            /// </summary>
            private string AtlasPointer = null;
            public string Atlas
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Atlas out of index, rowNum={0}", _rowNum);
                    if (AtlasPointer == null)
                        AtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 7u);
                    return AtlasPointer;
                }
            }

            private string SystemIconPointer = null;
            public string SystemIcon
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SystemIcon out of index, rowNum={0}", _rowNum);
                    if (SystemIconPointer == null)
                        SystemIconPointer = RowDataProxy.GetValueString(RowDataPtr, 8u);
                    return SystemIconPointer;
                }
            }

            private int? RewardIDPointer = null;
            public int RewardID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RewardID out of index, rowNum={0}", _rowNum);
                    if (RewardIDPointer == null)
                        RewardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9u);
                    return (int)RewardIDPointer;
                }
            }

            /// <summary>
            /// Same shape as Cost, but with float elements, from column 10.
            /// </summary>
            private MoonCommonLib.MSeqList<float> PositionPointer = null;
            public MoonCommonLib.MSeqList<float> Position
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Position out of index, rowNum={0}", _rowNum);
                    if (PositionPointer == null)
                        PositionPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 10u)));
                    return PositionPointer;
                }
            }

            private int? ActivityTimePointer = null;
            public int ActivityTime
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ActivityTime out of index, rowNum={0}", _rowNum);
                    if (ActivityTimePointer == null)
                        ActivityTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11u);
                    return (int)ActivityTimePointer;
                }
            }

            /// <summary>
            /// The row stores a uint key, and the string itself comes from StringPoolManager. If
            /// the pool returns null, nothing is kept, so both the key and the pool are read again
            /// on the next access.
            /// </summary>
            private string TextPointer = null;
            public string Text
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Text out of index, rowNum={0}", _rowNum);
                    if (TextPointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 12u);
                        TextPointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return TextPointer;
                }
            }

            private int? SpecialTaskIDPointer = null;
            public int SpecialTaskID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("SpecialTaskID out of index, rowNum={0}", _rowNum);
                    if (SpecialTaskIDPointer == null)
                        SpecialTaskIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13u);
                    return (int)SpecialTaskIDPointer;
                }
            }

            private MoonCommonLib.MSeqList<uint> TaskIDPointer = null;
            public MoonCommonLib.MSeqList<uint> TaskID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TaskID out of index, rowNum={0}", _rowNum);
                    if (TaskIDPointer == null)
                        TaskIDPointer = Ptr2Value.SequenceVectorToMSeqList(new UIntSequenceVector(RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 14u)));
                    return TaskIDPointer;
                }
            }

            /// <summary>
            /// Pool-keyed like Text, from column 15.
            /// </summary>
            private string ModePointer = null;
            public string Mode
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("Mode out of index, rowNum={0}", _rowNum);
                    if (ModePointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 15u);
                        ModePointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ModePointer;
                }
            }

            /// <summary>
            /// A plain array rather than an MSeq type, built from the row's int vector. The kept
            /// array itself is returned, so a caller writing into it changes what later reads of
            /// this row return.
            /// </summary>
            private int[] RefreshDatePointer = null;
            public int[] RefreshDate
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RefreshDate out of index, rowNum={0}", _rowNum);
                    if (RefreshDatePointer == null)
                        RefreshDatePointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 16u)));
                    return RefreshDatePointer;
                }
            }

            private int? ActivityTypePointer = null;
            public int ActivityType
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ActivityType out of index, rowNum={0}", _rowNum);
                    if (ActivityTypePointer == null)
                        ActivityTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17u);
                    return (int)ActivityTypePointer;
                }
            }

            /// <summary>
            /// AtlasCurtain, PowerCurtain, AtlasHeraldry and HeraldryIcon are plain string columns,
            /// 18 to 21, read directly without the string pool.
            /// </summary>
            private string AtlasCurtainPointer = null;
            public string AtlasCurtain
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AtlasCurtain out of index, rowNum={0}", _rowNum);
                    if (AtlasCurtainPointer == null)
                        AtlasCurtainPointer = RowDataProxy.GetValueString(RowDataPtr, 18u);
                    return AtlasCurtainPointer;
                }
            }

            private string PowerCurtainPointer = null;
            public string PowerCurtain
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("PowerCurtain out of index, rowNum={0}", _rowNum);
                    if (PowerCurtainPointer == null)
                        PowerCurtainPointer = RowDataProxy.GetValueString(RowDataPtr, 19u);
                    return PowerCurtainPointer;
                }
            }

            private string AtlasHeraldryPointer = null;
            public string AtlasHeraldry
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AtlasHeraldry out of index, rowNum={0}", _rowNum);
                    if (AtlasHeraldryPointer == null)
                        AtlasHeraldryPointer = RowDataProxy.GetValueString(RowDataPtr, 20u);
                    return AtlasHeraldryPointer;
                }
            }

            private string HeraldryIconPointer = null;
            public string HeraldryIcon
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("HeraldryIcon out of index, rowNum={0}", _rowNum);
                    if (HeraldryIconPointer == null)
                        HeraldryIconPointer = RowDataProxy.GetValueString(RowDataPtr, 21u);
                    return HeraldryIconPointer;
                }
            }

            private string ActivityNamePointer = null;
            public string ActivityName
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ActivityName out of index, rowNum={0}", _rowNum);
                    if (ActivityNamePointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 22u);
                        ActivityNamePointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ActivityNamePointer;
                }
            }

            private int? RecommendationLabelPointer = null;
            public int RecommendationLabel
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("RecommendationLabel out of index, rowNum={0}", _rowNum);
                    if (RecommendationLabelPointer == null)
                        RecommendationLabelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23u);
                    return (int)RecommendationLabelPointer;
                }
            }

            private int? DungeonIDPointer = null;
            public int DungeonID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("DungeonID out of index, rowNum={0}", _rowNum);
                    if (DungeonIDPointer == null)
                        DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24u);
                    return (int)DungeonIDPointer;
                }
            }

            private string NpcWithoutEntrustPointer = null;
            public string NpcWithoutEntrust
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcWithoutEntrust out of index, rowNum={0}", _rowNum);
                    if (NpcWithoutEntrustPointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 25u);
                        NpcWithoutEntrustPointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return NpcWithoutEntrustPointer;
                }
            }

            private int? NpcIDPointer = null;
            public int NpcID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("NpcID out of index, rowNum={0}", _rowNum);
                    if (NpcIDPointer == null)
                        NpcIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26u);
                    return (int)NpcIDPointer;
                }
            }

            /// <summary>
            /// ConfirmTips, like ActivityName, NpcWithoutEntrust and ExtraText, reads a uint key
            /// from the row and looks it up in the string pool; a null result from the pool is not
            /// kept.
            /// </summary>
            private string ConfirmTipsPointer = null;
            public string ConfirmTips
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ConfirmTips out of index, rowNum={0}", _rowNum);
                    if (ConfirmTipsPointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 27u);
                        ConfirmTipsPointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ConfirmTipsPointer;
                }
            }

            /// <summary>
            /// Same as RefreshDate, but with uint elements from column 28.
            /// </summary>
            private uint[] DependentSystemIDPointer = null;
            public uint[] DependentSystemID
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("DependentSystemID out of index, rowNum={0}", _rowNum);
                    if (DependentSystemIDPointer == null)
                        DependentSystemIDPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 28u)));
                    return DependentSystemIDPointer;
                }
            }

            private uint? GuideTypePointer = null;
            public uint GuideType
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("GuideType out of index, rowNum={0}", _rowNum);
                    if (GuideTypePointer == null)
                        GuideTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 29u);
                    return (uint)GuideTypePointer;
                }
            }

            private string ExtraTextPointer = null;
            public string ExtraText
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("ExtraText out of index, rowNum={0}", _rowNum);
                    if (ExtraTextPointer == null)
                    {
                        uint key = RowDataProxy.GetValueUInt(RowDataPtr, 30u);
                        ExtraTextPointer = MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ExtraTextPointer;
                }
            }

            /// <summary>
            /// Read as a plain uint and returned as is; unlike ConfirmTips or ExtraText, it is not
            /// looked up in the string pool here.
            /// </summary>
            private uint? GameTipsKeyPointer = null;
            public uint GameTipsKey
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("GameTipsKey out of index, rowNum={0}", _rowNum);
                    if (GameTipsKeyPointer == null)
                        GameTipsKeyPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 31u);
                    return (uint)GameTipsKeyPointer;
                }
            }

            /// <summary>
            /// A single int sequence from column 32, converted the same way as ServerLevelLimit.
            /// </summary>
            private MoonCommonLib.MSeq<int> TaskRandomTypePointer = null;
            public MoonCommonLib.MSeq<int> TaskRandomType
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("TaskRandomType out of index, rowNum={0}", _rowNum);
                    if (TaskRandomTypePointer == null)
                        TaskRandomTypePointer = Ptr2Value.SequenceToMSeq(new IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 32u)));
                    return TaskRandomTypePointer;
                }
            }

            /// <summary>
            /// AcceptNpc and FinishNpc share one shape: lists of uint sequences, read from columns
            /// 33 and 34.
            /// </summary>
            private MoonCommonLib.MSeqList<uint> AcceptNpcPointer = null;
            public MoonCommonLib.MSeqList<uint> AcceptNpc
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("AcceptNpc out of index, rowNum={0}", _rowNum);
                    if (AcceptNpcPointer == null)
                        AcceptNpcPointer = Ptr2Value.SequenceVectorToMSeqList(new UIntSequenceVector(RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 33u)));
                    return AcceptNpcPointer;
                }
            }

            private MoonCommonLib.MSeqList<uint> FinishNpcPointer = null;
            public MoonCommonLib.MSeqList<uint> FinishNpc
            {
                get
                {
                    if(EntrustActivitiesTable.singleton.Size <= _rowNum)
                        MSingleton<MDebug>.singleton.AddErrorLogF("FinishNpc out of index, rowNum={0}", _rowNum);
                    if (FinishNpcPointer == null)
                        FinishNpcPointer = Ptr2Value.SequenceVectorToMSeqList(new UIntSequenceVector(RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 34u)));
                    return FinishNpcPointer;
                }
            }

            /// <summary>
            /// Row handle taken once in the constructor; every column getter reads through it.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            /// <summary>
            /// The row number this object was built for; the getters use it only for their bounds
            /// log.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// The uint indexer builds rows through here after checking rowNum against Size. The
            /// row handle is fetched from the table data at once, while column values wait until
            /// first read.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
        }

        /// <summary>
        /// Entry for signed indexes such as the row index from GetByMajorID. A negative index logs
        /// and gives null, so -1 returns null; 3 is passed on as 3u to the uint indexer, which does
        /// the upper-bound check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if(0 > idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Main row accessor. With Size 5, idx 5 logs and returns null before any cache work. idx 2
        /// allocates the cache on first use, builds RowData(2, tableDataPtr) once, and returns that
        /// same object on every later call until OnClear.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                if(Size <= idx)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                
                // InitRows also returns early when the cache exists, so this check only avoids the
                // call.
                if (_rows == null)
                {
                    InitRows();
                }
                // A row never asked for before gets its RowData here; rows that are never asked
                // for get no object.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// This name is used both in the indexers' error logs and, by InitRows, as the file to read
        /// from the loader.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "EntrustActivitiesTable";
            }
        }

        /// <summary>
        /// Drops all cached rows before the base clear, so the next indexer call allocates a new
        /// cache sized to the Size at that time. RowData objects that callers already hold keep
        /// their own kept values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        
        /// <summary>
        /// Returns null when the table has no rows or when the lookup gives a negative index.
        /// Otherwise the row comes from the int indexer, with its bounds checks and caching.
        /// </summary>
        public RowData GetByMajorID(int key)
        {
            if(Size <= 0)
            {
                return null;
            }

            // The int-key lookup on the table data gives a row index, or a negative number, which
            // the next check treats as not found.
            int row_index = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if(0 > row_index)
            {
                return null;
            }
            return this[row_index];
        }
        
    }
}
