/*
 * Exposes one native data table as lazily built C# row objects. The shared instance reached
 * through singleton answers lookups by position through two indexers, and lookups by key through
 * GetByMajorID, which asks the native proxy for a row index and then reuses the indexer. Each row
 * index gets at most one RowData, built on first access and kept in a cache array until OnClear
 * drops it. A RowData holds a handle to its native row and reads each of its 36 columns only when
 * first asked, caching the converted value in a field for that column. Every lookup depends on the
 * inherited Size and tableDataPtr.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 自动生成的行列表，第一个行为RowData类型
    /// </summary>
    public class EntrustActivitiesTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Cache of wrapper rows indexed by row number. It stays null until the first in-range
        /// indexer call, then has exactly Size slots, each null until that row is first read.
        /// </summary>
        private RowData[] _rows;
        
        /// <summary>
        /// 单例.
        /// </summary>
        public static EntrustActivitiesTableEditor singleton
        {
            // Always returns the one instance built by the static readonly field initializer
            // further down, so every caller shares the same row cache.
            get
            {
                return _singleton;
            }
        }
        
        /// <summary>
        /// Allocates the cache once from the current Size. The early return keeps an existing array
        /// and the rows already built in it. With Size 0 this is never reached through the uint
        /// indexer, because no unsigned index is below 0.
        /// </summary>
        private void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Signed entry point. A negative index is logged with FileName and yields null, so -1
        /// produces "EntrustActivitiesTable get idx[-1] &lt; 0" instead of being cast to a huge
        /// unsigned index. Any other value is cast to uint and handled by the indexer below.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                return null;
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before the cache is touched, so an out-of-range index logs
                // and returns null without allocating the array. With Size 10, index 10 fails
                // here, while index 9 builds or reuses slot 9.
                if (idx < Size)
                {
                    if (_rows == null)
                    {
                        InitRows();
                    }
                    // A slot is filled only once. Later reads of the same index return the
                    // identical RowData, so its column caches are shared by every caller.
                    if (_rows[idx] == null)
                    {
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                return null;
            }
        }
        public override string FileName
        {
            get
            {
                // Table name inserted into both indexer error messages.
                return "EntrustActivitiesTable"; 
            }
        }
        public override void OnClear()
        {
            // Clearing the cache before the base clear means the next indexer call reallocates the
            // array from whatever Size reports then. RowData objects handed out earlier keep the
            // native row handles they were built with.
            _rows = null;
            base.OnClear();
        }
        
        /// <summary>
        /// 主键检索，对应表中MajorID.
        /// </summary>
        public RowData GetByMajorID(int key)
        {
            // An empty table returns null at once, without calling the native proxy.
            if (this.Size == 0)
            {
                return null;
            }
            // GetRowIDByINT maps the MajorID key to a row index. A negative result is treated as
            // no match and returns null with no log. A found index, say 4, goes through this[4],
            // so key lookup and positional lookup share the same cached RowData.
            int idx = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[idx];
            }
            return null;
        }
        
        /// <summary>
        /// Created during type initialization and returned by singleton.
        /// </summary>
        private static readonly EntrustActivitiesTableEditor _singleton = new EntrustActivitiesTableEditor();
        
        /// <summary>
        /// 行内容数据.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// 对应列：MajorID.
            /// </summary>
            private System.Nullable<int> MajorIDPointer;
            
            /// <summary>
            /// 对应列：EntrustType.
            /// </summary>
            private System.Nullable<int> EntrustTypePointer;
            
            /// <summary>
            /// 对应列：Power.
            /// </summary>
            private System.Nullable<int> PowerPointer;
            
            /// <summary>
            /// 对应列：Cost.
            /// </summary>
            private MoonCommonLib.MSeqList<int> CostPointer;
            
            /// <summary>
            /// 对应列：ServerLevelLimit.
            /// </summary>
            private MoonCommonLib.MSeq<int> ServerLevelLimitPointer;
            
            /// <summary>
            /// 对应列：Weight.
            /// </summary>
            private System.Nullable<int> WeightPointer;
            
            /// <summary>
            /// 对应列：SystemID.
            /// </summary>
            private System.Nullable<uint> SystemIDPointer;
            
            /// <summary>
            /// 对应列：Atlas.
            /// </summary>
            private string AtlasPointer;
            
            /// <summary>
            /// 对应列：SystemIcon.
            /// </summary>
            private string SystemIconPointer;
            
            /// <summary>
            /// 对应列：RewardID.
            /// </summary>
            private System.Nullable<int> RewardIDPointer;
            
            /// <summary>
            /// 对应列：Position.
            /// </summary>
            private MoonCommonLib.MSeqList<float> PositionPointer;
            
            /// <summary>
            /// 对应列：ActivityTime.
            /// </summary>
            private System.Nullable<int> ActivityTimePointer;
            
            /// <summary>
            /// 对应列：Text.
            /// </summary>
            private string TextPointer;
            
            /// <summary>
            /// 对应列：SpecialTaskID.
            /// </summary>
            private System.Nullable<int> SpecialTaskIDPointer;
            
            /// <summary>
            /// 对应列：TaskID.
            /// </summary>
            private MoonCommonLib.MSeqList<uint> TaskIDPointer;
            
            /// <summary>
            /// 对应列：Mode.
            /// </summary>
            private string ModePointer;
            
            /// <summary>
            /// 对应列：RefreshDate.
            /// </summary>
            private int[] RefreshDatePointer;
            
            /// <summary>
            /// 对应列：ActivityType.
            /// </summary>
            private System.Nullable<int> ActivityTypePointer;
            
            /// <summary>
            /// 对应列：AtlasCurtain.
            /// </summary>
            private string AtlasCurtainPointer;
            
            /// <summary>
            /// 对应列：PowerCurtain.
            /// </summary>
            private string PowerCurtainPointer;
            
            /// <summary>
            /// 对应列：AtlasHeraldry.
            /// </summary>
            private string AtlasHeraldryPointer;
            
            /// <summary>
            /// 对应列：HeraldryIcon.
            /// </summary>
            private string HeraldryIconPointer;
            
            /// <summary>
            /// 对应列：ActivityName.
            /// </summary>
            private string ActivityNamePointer;
            
            /// <summary>
            /// 对应列：RecommendationLabel.
            /// </summary>
            private System.Nullable<int> RecommendationLabelPointer;
            
            /// <summary>
            /// 对应列：DungeonID.
            /// </summary>
            private System.Nullable<int> DungeonIDPointer;
            
            /// <summary>
            /// 对应列：NpcWithoutEntrust.
            /// </summary>
            private string NpcWithoutEntrustPointer;
            
            /// <summary>
            /// 对应列：NpcID.
            /// </summary>
            private System.Nullable<int> NpcIDPointer;
            
            /// <summary>
            /// 对应列：ConfirmTips.
            /// </summary>
            private string ConfirmTipsPointer;
            
            /// <summary>
            /// 对应列：DependentSystemID.
            /// </summary>
            private uint[] DependentSystemIDPointer;
            
            /// <summary>
            /// 对应列：GuideType.
            /// </summary>
            private System.Nullable<uint> GuideTypePointer;
            
            /// <summary>
            /// 对应列：ExtraText.
            /// </summary>
            private string ExtraTextPointer;
            
            /// <summary>
            /// 对应列：GameTipsKey.
            /// </summary>
            private System.Nullable<uint> GameTipsKeyPointer;
            
            /// <summary>
            /// 对应列：GMRefresh.
            /// </summary>
            private System.Nullable<bool> GMRefreshPointer;
            
            /// <summary>
            /// 对应列：TaskRandomType.
            /// </summary>
            private MoonCommonLib.MSeq<int> TaskRandomTypePointer;
            
            /// <summary>
            /// 对应列：AcceptNpc.
            /// </summary>
            private MoonCommonLib.MSeqList<uint> AcceptNpcPointer;
            
            /// <summary>
            /// 对应列：FinishNpc.
            /// </summary>
            private MoonCommonLib.MSeqList<uint> FinishNpcPointer;
            
            /// <summary>
            /// 指向C++表格行数据指针.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr
            {
                get;
                set;
            }
            
            /// <summary>
            /// 表格行数据构造函数
            /// </summary>
            /// <param name="rowNum">行号.</param>
            /// <param name="tableDataPtr">表头的TableData指针.</param>
            public RowData (uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Resolves the native row handle once, at construction. Every column getter reads
                // through this handle with a fixed column number, so the numbers in the getters
                // must match the table layout: MajorID is column 0 and FinishNpc is column 35.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 列getter：MajorID.
            /// </summary>
            public int MajorID
            {
                get
                {
                    // Pattern shared by the scalar getters. The Nullable field is empty until the
                    // first read, which fetches column 0 through the proxy and stores it. Because
                    // HasValue is tested rather than the value, a stored 0 also counts as read,
                    // and later reads make no native call.
                    if (!MajorIDPointer.HasValue)
                    {
                        MajorIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return MajorIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：EntrustType.
            /// </summary>
            public int EntrustType
            {
                get
                {
                    if (!EntrustTypePointer.HasValue)
                    {
                        // Column 1, read as a signed int and cached like MajorID.
                        EntrustTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 1);
                    }
                    return EntrustTypePointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Power.
            /// </summary>
            public int Power
            {
                get
                {
                    if (!PowerPointer.HasValue)
                    {
                        // Column 2, signed int.
                        PowerPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return PowerPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Cost.
            /// </summary>
            public MoonCommonLib.MSeqList<int> Cost
            {
                get
                {
                    // Column 3 holds a list of integer sequences. The native vector is wrapped in
                    // IntSequenceVector and converted to an MSeqList on the first read. The cached
                    // reference itself is returned afterwards, so all callers share one list for
                    // this row.
                    if (CostPointer == null)
                    {
                        CostPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 3)));
                    }
                    return CostPointer;
                }
            }
            
            /// <summary>
            /// 列getter：ServerLevelLimit.
            /// </summary>
            public MoonCommonLib.MSeq<int> ServerLevelLimit
            {
                get
                {
                    if (ServerLevelLimitPointer == null)
                    {
                        // Column 4 is a single integer sequence. It is converted with
                        // SequenceToMSeq rather than the list-of-sequences path used for Cost.
                        ServerLevelLimitPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 4)));
                    }
                    return ServerLevelLimitPointer;
                }
            }
            
            /// <summary>
            /// 列getter：Weight.
            /// </summary>
            public int Weight
            {
                get
                {
                    if (!WeightPointer.HasValue)
                    {
                        // Column 5, signed int.
                        WeightPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return WeightPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：SystemID.
            /// </summary>
            public uint SystemID
            {
                get
                {
                    if (!SystemIDPointer.HasValue)
                    {
                        // Column 6 uses the unsigned reader GetValueUInt, matching the uint type
                        // of SystemID.
                        SystemIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 6);
                    }
                    return SystemIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Atlas.
            /// </summary>
            public string Atlas
            {
                get
                {
                    // Column 7 holds text read directly with GetValueString. Caching is keyed on
                    // null, so if the proxy returns null, the native call is repeated on every
                    // read.
                    if (AtlasPointer == null)
                    {
                        AtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return AtlasPointer;
                }
            }
            
            /// <summary>
            /// 列getter：SystemIcon.
            /// </summary>
            public string SystemIcon
            {
                get
                {
                    if (SystemIconPointer == null)
                    {
                        // Column 8, text read directly, with the same null-based caching as Atlas.
                        SystemIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return SystemIconPointer;
                }
            }
            
            /// <summary>
            /// 列getter：RewardID.
            /// </summary>
            public int RewardID
            {
                get
                {
                    if (!RewardIDPointer.HasValue)
                    {
                        // Column 9, signed int.
                        RewardIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return RewardIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Position.
            /// </summary>
            public MoonCommonLib.MSeqList<float> Position
            {
                get
                {
                    if (PositionPointer == null)
                    {
                        // Column 10 is a list of float sequences, converted through
                        // FloatSequenceVector into MSeqList<float> once and then shared.
                        PositionPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 10)));
                    }
                    return PositionPointer;
                }
            }
            
            /// <summary>
            /// 列getter：ActivityTime.
            /// </summary>
            public int ActivityTime
            {
                get
                {
                    if (!ActivityTimePointer.HasValue)
                    {
                        // Column 11, signed int.
                        ActivityTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return ActivityTimePointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：Text.
            /// </summary>
            public string Text
            {
                get
                {
                    if (TextPointer == null)
                    {
						// Unlike Atlas, column 12 stores a uint key rather than text. The text is
						// fetched from the StringPoolManager singleton and only the resulting
						// string is cached, so a null lookup result causes both the key read and
						// the lookup to run again on the next read.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 12);
						TextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return TextPointer;
                }
            }
            
            /// <summary>
            /// 列getter：SpecialTaskID.
            /// </summary>
            public int SpecialTaskID
            {
                get
                {
                    if (!SpecialTaskIDPointer.HasValue)
                    {
                        // Column 13, signed int.
                        SpecialTaskIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 13);
                    }
                    return SpecialTaskIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：TaskID.
            /// </summary>
            public MoonCommonLib.MSeqList<uint> TaskID
            {
                get
                {
                    if (TaskIDPointer == null)
                    {
                        // Column 14 is a list of unsigned sequences, wrapped in UIntSequenceVector
                        // before conversion.
                        TaskIDPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.UIntSequenceVector(ROGameLibs.RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 14)));
                    }
                    return TaskIDPointer;
                }
            }
            
            /// <summary>
            /// 列getter：Mode.
            /// </summary>
            public string Mode
            {
                get
                {
                    if (ModePointer == null)
                    {
						// Column 15, a string-pool key resolved the same way as Text.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 15);
						ModePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ModePointer;
                }
            }
            
            /// <summary>
            /// 列getter：RefreshDate.
            /// </summary>
            public int[] RefreshDate
            {
                get
                {
                    if (RefreshDatePointer == null)
                    {
                        // Column 16 is a flat int vector converted to int[]. The cached array is
                        // returned directly, so a caller that writes into it changes what later
                        // reads of RefreshDate see.
                        RefreshDatePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 16)));
                    }
                    return RefreshDatePointer;
                }
            }
            
            /// <summary>
            /// 列getter：ActivityType.
            /// </summary>
            public int ActivityType
            {
                get
                {
                    if (!ActivityTypePointer.HasValue)
                    {
                        // Column 17, signed int.
                        ActivityTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 17);
                    }
                    return ActivityTypePointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：AtlasCurtain.
            /// </summary>
            public string AtlasCurtain
            {
                get
                {
                    if (AtlasCurtainPointer == null)
                    {
                        // Column 18, text read directly. Columns 18 to 21 all use this path, while
                        // column 22 goes back to string-pool keys.
                        AtlasCurtainPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 18);
                    }
                    return AtlasCurtainPointer;
                }
            }
            
            /// <summary>
            /// 列getter：PowerCurtain.
            /// </summary>
            public string PowerCurtain
            {
                get
                {
                    if (PowerCurtainPointer == null)
                    {
                        // Column 19, text read directly.
                        PowerCurtainPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 19);
                    }
                    return PowerCurtainPointer;
                }
            }
            
            /// <summary>
            /// 列getter：AtlasHeraldry.
            /// </summary>
            public string AtlasHeraldry
            {
                get
                {
                    if (AtlasHeraldryPointer == null)
                    {
                        // Column 20, text read directly.
                        AtlasHeraldryPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 20);
                    }
                    return AtlasHeraldryPointer;
                }
            }
            
            /// <summary>
            /// 列getter：HeraldryIcon.
            /// </summary>
            public string HeraldryIcon
            {
                get
                {
                    if (HeraldryIconPointer == null)
                    {
                        // Column 21, text read directly.
                        HeraldryIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 21);
                    }
                    return HeraldryIconPointer;
                }
            }
            
            /// <summary>
            /// 列getter：ActivityName.
            /// </summary>
            public string ActivityName
            {
                get
                {
                    if (ActivityNamePointer == null)
                    {
						// Column 22, a string-pool key looked up through StringPoolManager.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 22);
						ActivityNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ActivityNamePointer;
                }
            }
            
            /// <summary>
            /// 列getter：RecommendationLabel.
            /// </summary>
            public int RecommendationLabel
            {
                get
                {
                    if (!RecommendationLabelPointer.HasValue)
                    {
                        // Column 23, signed int.
                        RecommendationLabelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 23);
                    }
                    return RecommendationLabelPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：DungeonID.
            /// </summary>
            public int DungeonID
            {
                get
                {
                    if (!DungeonIDPointer.HasValue)
                    {
                        // Column 24, signed int.
                        DungeonIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
                    }
                    return DungeonIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：NpcWithoutEntrust.
            /// </summary>
            public string NpcWithoutEntrust
            {
                get
                {
                    if (NpcWithoutEntrustPointer == null)
                    {
						// Column 25, a string-pool key resolved to text.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 25);
						NpcWithoutEntrustPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return NpcWithoutEntrustPointer;
                }
            }
            
            /// <summary>
            /// 列getter：NpcID.
            /// </summary>
            public int NpcID
            {
                get
                {
                    if (!NpcIDPointer.HasValue)
                    {
                        // Column 26, signed int.
                        NpcIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 26);
                    }
                    return NpcIDPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：ConfirmTips.
            /// </summary>
            public string ConfirmTips
            {
                get
                {
                    if (ConfirmTipsPointer == null)
                    {
						// Column 27, a string-pool key resolved to text.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 27);
						ConfirmTipsPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ConfirmTipsPointer;
                }
            }
            
            /// <summary>
            /// 列getter：DependentSystemID.
            /// </summary>
            public uint[] DependentSystemID
            {
                get
                {
                    if (DependentSystemIDPointer == null)
                    {
                        // Column 28 is a flat unsigned vector converted through UIntVector to
                        // uint[]. The same array is returned on every read, so callers share it.
                        DependentSystemIDPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 28)));
                    }
                    return DependentSystemIDPointer;
                }
            }
            
            /// <summary>
            /// 列getter：GuideType.
            /// </summary>
            public uint GuideType
            {
                get
                {
                    if (!GuideTypePointer.HasValue)
                    {
                        // Column 29, unsigned int.
                        GuideTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 29);
                    }
                    return GuideTypePointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：ExtraText.
            /// </summary>
            public string ExtraText
            {
                get
                {
                    if (ExtraTextPointer == null)
                    {
						// Column 30, a string-pool key resolved to text.
						uint key = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 30);
						ExtraTextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(key);
                    }
                    return ExtraTextPointer;
                }
            }
            
            /// <summary>
            /// 列getter：GameTipsKey.
            /// </summary>
            public uint GameTipsKey
            {
                get
                {
                    if (!GameTipsKeyPointer.HasValue)
                    {
                        // Column 31 is read as an unsigned number and returned as is. It is not
                        // resolved through the string pool like Text.
                        GameTipsKeyPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 31);
                    }
                    return GameTipsKeyPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：GMRefresh.
            /// </summary>
            public bool GMRefresh
            {
                get
                {
                    if (!GMRefreshPointer.HasValue)
                    {
                        // Column 32 is read with GetValueBool. The Nullable<bool> separates "not
                        // yet read" from a stored false, so false is cached too.
                        GMRefreshPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 32);
                    }
                    return GMRefreshPointer.Value;
                }
            }
            
            /// <summary>
            /// 列getter：TaskRandomType.
            /// </summary>
            public MoonCommonLib.MSeq<int> TaskRandomType
            {
                get
                {
                    if (TaskRandomTypePointer == null)
                    {
                        // Column 33, a single integer sequence converted like ServerLevelLimit.
                        TaskRandomTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 33)));
                    }
                    return TaskRandomTypePointer;
                }
            }
            
            /// <summary>
            /// 列getter：AcceptNpc.
            /// </summary>
            public MoonCommonLib.MSeqList<uint> AcceptNpc
            {
                get
                {
                    if (AcceptNpcPointer == null)
                    {
                        // Column 34, a list of unsigned sequences converted once and then shared.
                        AcceptNpcPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.UIntSequenceVector(ROGameLibs.RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 34)));
                    }
                    return AcceptNpcPointer;
                }
            }
            
            /// <summary>
            /// 列getter：FinishNpc.
            /// </summary>
            public MoonCommonLib.MSeqList<uint> FinishNpc
            {
                get
                {
                    if (FinishNpcPointer == null)
                    {
                        // Column 35, the last column read by this row type, converted like
                        // AcceptNpc.
                        FinishNpcPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.UIntSequenceVector(ROGameLibs.RowDataProxy.GetValueUIntSequenceVector(RowDataPtr, 35)));
                    }
                    return FinishNpcPointer;
                }
            }
        }
    }
}
