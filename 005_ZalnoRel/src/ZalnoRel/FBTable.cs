/*
 * Gives typed, lazily cached access to six data tables whose rows sit in a native table object
 * reached through ROGameLibs. Each editor class holds one shared instance, an int indexer and a
 * uint indexer over row positions, and a GetById or GetByID method that turns a key into a
 * position with TableDataProxy.GetRowIDByINT and then goes through the indexers. The uint indexer
 * builds a RowData for a position the first time it is asked and keeps it in an array sized from
 * Size; OnClear drops that array so later reads build it again. Each RowData reads a column by its
 * fixed index on first access and keeps the converted value in a private field declared in the
 * second half of the partial class.
 */
namespace ZalnoRel
{
    /// <summary>
    /// 推送信息表
    /// </summary>
    public class PushInformationTableEditor:IMCppEditorTable
    {
        /// <summary>
        /// Built once when the type is initialized, so every caller of singleton shares the same
        /// row cache and the same OnClear state.
        /// </summary>
        private static readonly PushInformationTableEditor _singleton = new PushInformationTableEditor();
        public static PushInformationTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Native handle to one row, fetched once in the constructor; every property below
            /// reads its column through this handle rather than through the table.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// rowNum is a zero-based position in the table, not a value of the Id column; the
            /// indexer passes its own index here, so position 0 is the first stored row whatever Id
            /// it carries.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    // Value-typed columns are cached in Nullable fields so that a stored 0 still
                    // counts as loaded; HasValue is false only before the first read, after which
                    // the native row is not read again for this column.
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// 推送功能名字
            /// </summary>
            public string SystemName
            {
                get
                {
                    if (null == SystemNamePointer)
                    {
                        // This text column is stored as a uint key rather than as a string; the
                        // key is resolved through the StringPoolManager singleton, unlike Picture
                        // and SoundEffect, which read their columns directly with GetValueString.
                        uint systemNamePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        SystemNamePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(systemNamePtr);
                    }
                    return SystemNamePointer;
                }
            }
            /// <summary>
            /// 推送分类
            /// </summary>
            public MoonCommonLib.MSeq<int> IndexType
            {
                get
                {
                    // Reference-typed caches use null to mean "not read yet", so if the conversion
                    // ever yields null, the column is read and converted again on each access.
                    if (null == IndexTypePointer)
                    {
                        // The raw int sequence from column 2 is wrapped in IntSequence and
                        // converted by Ptr2Value.SequenceToMSeq; the cached result is handed out
                        // on every later read, so a change a caller makes to it is seen by every
                        // later reader of this row.
                        IndexTypePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 2)));
                    }
                    return IndexTypePointer;
                }
            }
            /// <summary>
            /// 推送的日期
            /// </summary>
            public int[] Date
            {
                get
                {
                    if (null == DatePointer)
                    {
                        // Column 3 is an int vector, converted to a plain int[]; the same cached
                        // array is returned each time, shared the same way as the sequence caches.
                        DatePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return DatePointer;
                }
            }
            /// <summary>
            /// 活动开启时间段
            /// </summary>
            public MoonCommonLib.MSeqList<int> ActivityTime
            {
                get
                {
                    if (null == ActivityTimePointer)
                    {
                        // Column 4 holds a vector of int sequences; SequenceVectorToMSeqList turns
                        // it into one MSeqList<int>, which is what gets cached.
                        ActivityTimePointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 4)));
                    }
                    return ActivityTimePointer;
                }
            }
            /// <summary>
            /// 体力挑战推送时间
            /// </summary>
            public int PushTime
            {
                get
                {
                    if (!PushTimePointer.HasValue)
                    {
                        // Column 5; cached like Id, so a stored 0 is read from the native row only
                        // once.
                        PushTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return PushTimePointer.Value;
                }
            }
            /// <summary>
            /// 推送时间挑战[0,0]
            /// </summary>
            public MoonCommonLib.MSeq<int> SkewTime
            {
                get
                {
                    if (null == SkewTimePointer)
                    {
                        // Same sequence conversion as IndexType, applied to column 6.
                        SkewTimePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 6)));
                    }
                    return SkewTimePointer;
                }
            }
            /// <summary>
            /// 间隔多久推送，单位秒
            /// </summary>
            public int IntervalTime
            {
                get
                {
                    if (!IntervalTimePointer.HasValue)
                    {
                        // Column 7, read once and then served from IntervalTimePointer.
                        IntervalTimePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return IntervalTimePointer.Value;
                }
            }
            public string ParticipationModel
            {
                get
                {
                    if (null == ParticipationModelPointer)
                    {
                        // Column 8 goes through the string pool in the same two steps as
                        // SystemName: read the uint key, then look it up.
                        uint participationModelPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 8);
                        ParticipationModelPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(participationModelPtr);
                    }
                    return ParticipationModelPointer;
                }
            }
            /// <summary>
            /// 是否玩家可手动修改
            /// </summary>
            public MoonCommonLib.MSeq<int> PlayerManualModification
            {
                get
                {
                    if (null == PlayerManualModificationPointer)
                    {
                        // Column 9 uses the int sequence path, giving an MSeq<int> rather than a
                        // single flag value.
                        PlayerManualModificationPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 9)));
                    }
                    return PlayerManualModificationPointer;
                }
            }
            public int OpenSystemID
            {
                get
                {
                    if (!OpenSystemIDPointer.HasValue)
                    {
                        // Column 10, cached in OpenSystemIDPointer after the first read.
                        OpenSystemIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 10);
                    }
                    return OpenSystemIDPointer.Value;
                }
            }
            /// <summary>
            /// 离线推送条件
            /// </summary>
            public int[][] OffLineCondition
            {
                get
                {
                    if (null == OffLineConditionPointer)
                    {
                        // Column 11 is a vector of int vectors, converted to a jagged int[][] with
                        // one inner array per stored vector.
                        OffLineConditionPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 11)));
                    }
                    return OffLineConditionPointer;
                }
            }
            /// <summary>
            /// 优先级 
            /// </summary>
            public int Priority
            {
                get
                {
                    if (!PriorityPointer.HasValue)
                    {
                        // Column 12, cached like the other int columns.
                        PriorityPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return PriorityPointer.Value;
                }
            }
            /// <summary>
            /// 推送文本内容
            /// </summary>
            public string Text
            {
                get
                {
                    if (null == TextPointer)
                    {
                        // Column 13 is a pooled string key, resolved once and then kept in
                        // TextPointer.
                        uint textPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 13);
                        TextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(textPtr);
                    }
                    return TextPointer;
                }
            }
            /// <summary>
            /// 推送需要的图片 格式1-5
            /// </summary>
            public string Picture
            {
                get
                {
                    if (null == PicturePointer)
                    {
                        // Column 14 is read as a string directly, with no string pool lookup.
                        PicturePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 14);
                    }
                    return PicturePointer;
                }
            }
            /// <summary>
            /// 备用表情（不需要采表，可以用生成表的值固定不变）
            /// </summary>
            public string SoundEffect
            {
                get
                {
                    if (null == SoundEffectPointer)
                    {
                        // Column 15, read with the same direct string call as Picture.
                        SoundEffectPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 15);
                    }
                    return SoundEffectPointer;
                }
            }
            /// <summary>
            /// 推送触发类型
            /// </summary>
            public int PushTriggerType
            {
                get
                {
                    if (!PushTriggerTypePointer.HasValue)
                    {
                        // Column 16; the properties of this RowData use column indices 0 through
                        // 16 in declaration order, one index each.
                        PushTriggerTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 16);
                    }
                    return PushTriggerTypePointer.Value;
                }
            }
        }
        /// <summary>
        /// Row cache indexed by row position: a null slot means that RowData has not been built
        /// yet, and a null array means nothing has been built since the last OnClear.
        /// </summary>
        private PushInformationTableEditor.RowData[] _rows;
        /// <summary>
        /// Only allocates; the early return keeps an existing cache and its built rows in place.
        /// The length comes from Size at the moment of allocation.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new PushInformationTableEditor.RowData[size];
        }
        public PushInformationTableEditor.RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and give null; any other value is cast to uint and
                // passed to the uint indexer, which does the upper bound check. For example,
                // this[-1] logs "PushInformationTable get idx[-1] < 0" and returns null.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public PushInformationTableEditor.RowData this[uint idx]
        {
            get
            {
                // The bound check runs before any allocation, so when Size is 0 every index fails
                // here and nothing is allocated on this path. With Size 5, idx 5 logs
                // "PushInformationTable get idx[5] >= size[5]" and returns null.
                if (idx < this.Size)
                {
                    // The array is allocated on the first in-range request, not when the singleton
                    // is created.
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // Each position gets one RowData, reused afterwards, so its column caches last
                    // until OnClear discards the array.
                    if (null == _rows[idx])
                    {
                        // tableDataPtr is the table handle from the base class; the row index
                        // doubles as the native row number.
                        _rows[idx] = new PushInformationTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Second half of the partial RowData: one cache field per property, Nullable for value
            /// types and plain references for strings, sequences and arrays.
            /// </summary>
            private System.Nullable<int> IdPointer;
            private string SystemNamePointer;
            private MoonCommonLib.MSeq<int> IndexTypePointer;
            private int[] DatePointer;
            private MoonCommonLib.MSeqList<int> ActivityTimePointer;
            private System.Nullable<int> PushTimePointer;
            private MoonCommonLib.MSeq<int> SkewTimePointer;
            private System.Nullable<int> IntervalTimePointer;
            private string ParticipationModelPointer;
            private MoonCommonLib.MSeq<int> PlayerManualModificationPointer;
            private System.Nullable<int> OpenSystemIDPointer;
            private int[][] OffLineConditionPointer;
            private System.Nullable<int> PriorityPointer;
            private string TextPointer;
            private string PicturePointer;
            private string SoundEffectPointer;
            private System.Nullable<int> PushTriggerTypePointer;
        }
        /// <summary>
        /// Used as the table name in the indexers' error messages, for example
        /// "PushInformationTable get idx[7] &gt;= size[5]".
        /// </summary>
        public override string FileName
        {
            get { return "PushInformationTable"; }
        }
        public override void OnClear()
        {
            // Dropping the array discards every built RowData with all its cached column values;
            // the next indexer call allocates a new array using whatever Size is then.
            // base.OnClear runs after the cache is dropped.
            _rows = null;
            base.OnClear();
        }
        public PushInformationTableEditor.RowData GetById(int key)
        {
            // An empty table returns null at once, without calling the native lookup.
            if (Size == 0) { return null; }
            // GetRowIDByINT maps the key to a row position; a negative result is treated as not
            // found and returns null without logging, while a found position goes through the int
            // indexer, so the row is cached like any indexed read.
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
    /// <summary>
    /// QTE新手引导表
    /// </summary>
    public class QTEGuideTableEditor:IMCppEditorTable
    {
        /// <summary>
        /// One shared instance for the QTE guide table, with the same row cache rules as the other
        /// editors here.
        /// </summary>
        private static readonly QTEGuideTableEditor _singleton = new QTEGuideTableEditor();
        public static QTEGuideTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Fetches the native row for this position once; all columns of this RowData are
                // read through it.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    // Column 0, cached in a Nullable so that an Id of 0 is still read only once.
                    if (!IdPointer.HasValue)
                    {
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// （0.持续时间移动暂停,1.持续时间点击暂停）
            /// </summary>
            public MoonCommonLib.MSeq<bool> BlockSet
            {
                get
                {
                    if (null == BlockSetPointer)
                    {
                        // Column 1 is a bool sequence, wrapped in BoolSequence and converted to
                        // MSeq<bool>; the cached sequence is shared by every reader of this row.
                        BlockSetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.BoolSequence(ROGameLibs.RowDataProxy.GetValueBoolSequence(RowDataPtr, 1)));
                    }
                    return BlockSetPointer;
                }
            }
            /// <summary>
            /// 暂停持续时间（毫秒单位）
            /// </summary>
            public int Duration
            {
                get
                {
                    if (!DurationPointer.HasValue)
                    {
                        // Column 2, read once and kept in DurationPointer.
                        DurationPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return DurationPointer.Value;
                }
            }
            /// <summary>
            /// 技能Id
            /// </summary>
            public int SkillId
            {
                get
                {
                    if (!SkillIdPointer.HasValue)
                    {
                        // Column 3, cached like the other int columns.
                        SkillIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 3);
                    }
                    return SkillIdPointer.Value;
                }
            }
            /// <summary>
            /// 按钮图集{小位置X,小位置Y,小大小,大位置X,大位置Y,大大小,按钮ID;.按钮事件;.拖拽事件;.事件数据}
            /// </summary>
            public MoonCommonLib.MSeq<double> ButtonTrans
            {
                get
                {
                    if (null == ButtonTransPointer)
                    {
                        // Column 4 comes back as one flat MSeq<double>; the code does no splitting
                        // into positions, sizes or events, so any grouping of the entries is up to
                        // the callers.
                        ButtonTransPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 4)));
                    }
                    return ButtonTransPointer;
                }
            }
            /// <summary>
            /// 按钮图集
            /// </summary>
            public string ButtonAtlas
            {
                get
                {
                    if (null == ButtonAtlasPointer)
                    {
                        // Columns 5 and 6 are plain strings read directly, with no string pool
                        // lookup.
                        ButtonAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 5);
                    }
                    return ButtonAtlasPointer;
                }
            }
            /// <summary>
            /// 按钮图标
            /// </summary>
            public string ButtonIcon
            {
                get
                {
                    if (null == ButtonIconPointer)
                    {
                        // Same direct string read as ButtonAtlas, on column 6.
                        ButtonIconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return ButtonIconPointer;
                }
            }
            /// <summary>
            /// 功能类型
            /// </summary>
            public int FunctionType
            {
                get
                {
                    if (!FunctionTypePointer.HasValue)
                    {
                        // Column 7, cached in FunctionTypePointer after the first read.
                        FunctionTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return FunctionTypePointer.Value;
                }
            }
            /// <summary>
            /// 介绍框位置大小{位置X，位置Y，文本宽度，文本的高度，左对齐（0左1中2右）、垂直对齐（0上1中2下），文本换行[0,0,0,0,0,0,9.5]}
            /// </summary>
            public MoonCommonLib.MSeq<double> IntroductionSet
            {
                get
                {
                    if (null == IntroductionSetPointer)
                    {
                        // Column 8 uses the same flat double sequence conversion as ButtonTrans.
                        IntroductionSetPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 8)));
                    }
                    return IntroductionSetPointer;
                }
            }
            /// <summary>
            /// 介绍框文本
            /// </summary>
            public string IntroductionText
            {
                get
                {
                    if (null == IntroductionTextPointer)
                    {
                        // Column 9 is the only pooled string in this table: the uint key is read
                        // first and then resolved through StringPoolManager.
                        uint introductionTextPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 9);
                        IntroductionTextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(introductionTextPtr);
                    }
                    return IntroductionTextPointer;
                }
            }
            /// <summary>
            /// 特效数据{通用特效的位置X，通用特效的位置Y，过场特效的延时，箭头特效的位置X，箭头特效的位置Y，箭头特效朝右的角度（右1，左-1），箭头朝左的角度（右1，左-1）；特效层的角度，特效层的位置X，特效层的位置Y，特效层的宽，特效层的长；按钮特效的轨迹（xo,yo）（x1,y1）（x2,y2）（x3,y3）；按钮特效的动画播放时间}
            /// </summary>
            public MoonCommonLib.MSeq<double> EffectData
            {
                get
                {
                    if (null == EffectDataPointer)
                    {
                        // Column 10 is the last column read by this RowData; it is converted to a
                        // flat MSeq<double> like columns 4 and 8.
                        EffectDataPointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.DoubleSequence(ROGameLibs.RowDataProxy.GetValueDoubleSequence(RowDataPtr, 10)));
                    }
                    return EffectDataPointer;
                }
            }
        }
        /// <summary>
        /// Row cache for the QTE guide table; null until the first in-range indexer call and again
        /// after OnClear.
        /// </summary>
        private QTEGuideTableEditor.RowData[] _rows;
        /// <summary>
        /// Allocates the cache sized from Size; if the array already exists it is left untouched.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new QTEGuideTableEditor.RowData[size];
        }
        public QTEGuideTableEditor.RowData this[int idx]
        {
            get
            {
                // Negative positions are logged with the table name and return null; others go on
                // to the uint indexer.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public QTEGuideTableEditor.RowData this[uint idx]
        {
            get
            {
                // Range check against Size comes first, so an empty table never gets an array
                // allocated here.
                if (idx < this.Size)
                {
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // Builds the RowData for this position once and reuses it on later calls.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new QTEGuideTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Cache fields for the RowData properties above, one per column.
            /// </summary>
            private System.Nullable<int> IdPointer;
            private MoonCommonLib.MSeq<bool> BlockSetPointer;
            private System.Nullable<int> DurationPointer;
            private System.Nullable<int> SkillIdPointer;
            private MoonCommonLib.MSeq<double> ButtonTransPointer;
            private string ButtonAtlasPointer;
            private string ButtonIconPointer;
            private System.Nullable<int> FunctionTypePointer;
            private MoonCommonLib.MSeq<double> IntroductionSetPointer;
            private string IntroductionTextPointer;
            private MoonCommonLib.MSeq<double> EffectDataPointer;
        }
        public override string FileName
        {
            // Table name used in this class's error logs.
            get { return "QTEGuideTable"; }
        }
        public override void OnClear()
        {
            // Clears the row cache so every RowData and its cached values are rebuilt on next
            // access; the base class clear follows.
            _rows = null;
            base.OnClear();
        }
        public QTEGuideTableEditor.RowData GetById(int key)
        {
            // Empty table gives null before any native lookup; otherwise a negative position from
            // GetRowIDByINT gives null and a found one goes through the indexer.
            if (Size == 0) { return null; }
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
    /// <summary>
    /// QTE连招表
    /// </summary>
    public class QTESkillTableEditor:IMCppEditorTable
    {
        /// <summary>
        /// Shared instance for the QTE skill table.
        /// </summary>
        private static readonly QTESkillTableEditor _singleton = new QTESkillTableEditor();
        public static QTESkillTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Native row handle for this position, read by every property.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        // Column 0, cached in a Nullable.
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// 冷却总时间
            /// </summary>
            public float TotalCD
            {
                get
                {
                    if (!TotalCDPointer.HasValue)
                    {
                        // Column 1 is a float, cached in a Nullable<float> so that a stored 0 is
                        // not read again.
                        TotalCDPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 1);
                    }
                    return TotalCDPointer.Value;
                }
            }
            /// <summary>
            /// 技能组
            /// </summary>
            public MoonCommonLib.MSeqList<int> SkillGroup
            {
                get
                {
                    if (null == SkillGroupPointer)
                    {
                        // Column 2 is a vector of int sequences, converted to one MSeqList<int>
                        // and cached.
                        SkillGroupPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 2)));
                    }
                    return SkillGroupPointer;
                }
            }
            /// <summary>
            /// QTE技能激活的BuffID
            /// </summary>
            public uint QteBuffID
            {
                get
                {
                    if (!QteBuffIDPointer.HasValue)
                    {
                        // Column 3 is read as a uint and returned as a number; unlike the uint
                        // text keys elsewhere in these tables, it is not passed to the string
                        // pool.
                        QteBuffIDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 3);
                    }
                    return QteBuffIDPointer.Value;
                }
            }
            /// <summary>
            /// 是否切场景不清空技能组
            /// </summary>
            public bool ChangeSceneKeep
            {
                get
                {
                    if (!ChangeSceneKeepPointer.HasValue)
                    {
                        // Column 4 is a bool cached in a Nullable<bool>, so a stored false counts
                        // as loaded and is not read again.
                        ChangeSceneKeepPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 4);
                    }
                    return ChangeSceneKeepPointer.Value;
                }
            }
        }
        /// <summary>
        /// Row cache for the skill table, indexed by row position.
        /// </summary>
        private QTESkillTableEditor.RowData[] _rows;
        /// <summary>
        /// Allocates the cache once, with a length taken from Size at that time.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new QTESkillTableEditor.RowData[size];
        }
        public QTESkillTableEditor.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and returns null; a non-negative one is cast to uint
                // and checked against Size there.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public QTESkillTableEditor.RowData this[uint idx]
        {
            get
            {
                // Out-of-range positions, including every position when Size is 0, are logged and
                // return null before any allocation.
                if (idx < this.Size)
                {
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // One RowData per position, built on first use.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new QTESkillTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Cache fields for the five skill table columns.
            /// </summary>
            private System.Nullable<int> IdPointer;
            private System.Nullable<float> TotalCDPointer;
            private MoonCommonLib.MSeqList<int> SkillGroupPointer;
            private System.Nullable<uint> QteBuffIDPointer;
            private System.Nullable<bool> ChangeSceneKeepPointer;
        }
        public override string FileName
        {
            // Table name used in the indexers' error logs.
            get { return "QTESkillTable"; }
        }
        public override void OnClear()
        {
            // Discards the row cache so later reads rebuild rows from the native table; the base
            // class clear follows.
            _rows = null;
            base.OnClear();
        }
        public QTESkillTableEditor.RowData GetById(int key)
        {
            // Returns null for an empty table or a negative position from GetRowIDByINT; a found
            // position is fetched through the int indexer.
            if (Size == 0) { return null; }
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
    /// <summary>
    /// 种族枚举表
    /// </summary>
    public class RaceEnumEditor:IMCppEditorTable
    {
        /// <summary>
        /// Shared instance for the race enum table.
        /// </summary>
        private static readonly RaceEnumEditor _singleton = new RaceEnumEditor();
        public static RaceEnumEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Gets the native row for this position once, in the constructor.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// ID
            /// </summary>
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        // Column 0, read once and cached.
                        IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// 种族名字
            /// </summary>
            public string Text
            {
                get
                {
                    if (null == TextPointer)
                    {
                        // Column 1 holds a uint string pool key, not text; it is resolved through
                        // StringPoolManager and the result is cached.
                        uint textPtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        TextPointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(textPtr);
                    }
                    return TextPointer;
                }
            }
        }
        /// <summary>
        /// Row cache for the race table; null until first needed and again after OnClear.
        /// </summary>
        private RaceEnumEditor.RowData[] _rows;
        /// <summary>
        /// Sizes the cache from Size and leaves an existing array in place.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new RaceEnumEditor.RowData[size];
        }
        public RaceEnumEditor.RowData this[int idx]
        {
            get
            {
                // Negative positions are logged and give null; others are checked against Size by
                // the uint indexer.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public RaceEnumEditor.RowData this[uint idx]
        {
            get
            {
                // The upper bound check comes first; with Size 3, idx 3 logs "RaceEnum get idx[3]
                // >= size[3]" and returns null.
                if (idx < this.Size)
                {
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // Builds and keeps a RowData the first time a position is read.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RaceEnumEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Cache fields for the two race table columns.
            /// </summary>
            private System.Nullable<int> IdPointer;
            private string TextPointer;
        }
        public override string FileName
        {
            // Table name used in error logs.
            get { return "RaceEnum"; }
        }
        public override void OnClear()
        {
            // Drops the row cache before the base class clear.
            _rows = null;
            base.OnClear();
        }
        public RaceEnumEditor.RowData GetById(int key)
        {
            // Empty table returns null at once; otherwise the key is mapped to a position and a
            // negative result means not found.
            if (Size == 0) { return null; }
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
    /// <summary>
    /// 随机名字表
    /// </summary>
    public class RandomNameTableEditor:IMCppEditorTable
    {
        /// <summary>
        /// Shared instance for the random name table.
        /// </summary>
        private static readonly RandomNameTableEditor _singleton = new RandomNameTableEditor();
        public static RandomNameTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Native row handle fetched once for this position.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// 随机名字Id
            /// </summary>
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Column 0, cached in a Nullable; this class names it ID, and its lookup
                        // method is GetByID.
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            /// <summary>
            /// 姓名-名-男
            /// </summary>
            public string FirstName_male
            {
                get
                {
                    if (null == FirstName_malePointer)
                    {
                        // Columns 1 to 4 are plain strings read directly, with no string pool
                        // lookup; each is cached separately.
                        FirstName_malePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 1);
                    }
                    return FirstName_malePointer;
                }
            }
            /// <summary>
            /// 姓名-姓-男
            /// </summary>
            public string LastName_male
            {
                get
                {
                    if (null == LastName_malePointer)
                    {
                        // Column 2, direct string read.
                        LastName_malePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    }
                    return LastName_malePointer;
                }
            }
            /// <summary>
            /// 姓名-名-女
            /// </summary>
            public string FirstName_female
            {
                get
                {
                    if (null == FirstName_femalePointer)
                    {
                        // Column 3, direct string read.
                        FirstName_femalePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return FirstName_femalePointer;
                }
            }
            /// <summary>
            /// 姓名-姓-女
            /// </summary>
            public string LastName_female
            {
                get
                {
                    if (null == LastName_femalePointer)
                    {
                        // Column 4, the last column in this RowData.
                        LastName_femalePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return LastName_femalePointer;
                }
            }
        }
        /// <summary>
        /// Row cache for the name table, indexed by row position.
        /// </summary>
        private RandomNameTableEditor.RowData[] _rows;
        /// <summary>
        /// Allocates the cache once, with a length equal to Size at that time.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new RandomNameTableEditor.RowData[size];
        }
        public RandomNameTableEditor.RowData this[int idx]
        {
            get
            {
                // A negative index is logged and gives null; a non-negative one is cast to uint
                // for the bounds check.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public RandomNameTableEditor.RowData this[uint idx]
        {
            get
            {
                // Positions at or beyond Size are logged and give null; the array is allocated
                // only after this check passes.
                if (idx < this.Size)
                {
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // RowData built once per position and then reused.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RandomNameTableEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Cache fields for the five name table columns.
            /// </summary>
            private System.Nullable<int> IDPointer;
            private string FirstName_malePointer;
            private string LastName_malePointer;
            private string FirstName_femalePointer;
            private string LastName_femalePointer;
        }
        public override string FileName
        {
            // Table name used in this class's error logs.
            get { return "RandomNameTable"; }
        }
        public override void OnClear()
        {
            // Drops every cached row before the base class clear.
            _rows = null;
            base.OnClear();
        }
        public RandomNameTableEditor.RowData GetByID(int key)
        {
            // Returns null for an empty table or when GetRowIDByINT gives a negative position;
            // otherwise returns the cached row through the int indexer.
            if (Size == 0) { return null; }
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
    /// <summary>
    /// 评分表
    /// </summary>
    public class RateAppEditor:IMCppEditorTable
    {
        /// <summary>
        /// Shared instance for the rating table.
        /// </summary>
        private static readonly RateAppEditor _singleton = new RateAppEditor();
        public static RateAppEditor singleton
        {
            get
            {
                return _singleton;
            }
        }
        public partial class RowData
        {
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                // Fetches the native row for this position once.
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            /// <summary>
            /// Id
            /// </summary>
            public int ID
            {
                get
                {
                    if (!IDPointer.HasValue)
                    {
                        // Column 0, cached in a Nullable.
                        IDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            /// <summary>
            /// 按钮对应的弹窗文本
            /// </summary>
            public string Message
            {
                get
                {
                    if (null == MessagePointer)
                    {
                        // Column 1 is a uint string pool key; the resolved string is cached in
                        // MessagePointer.
                        uint messagePtr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        MessagePointer = MoonCommonLib.MSingleton<StringPoolManager>.singleton.GetString(messagePtr);
                    }
                    return MessagePointer;
                }
            }
        }
        /// <summary>
        /// Row cache for the rating table; null until first needed and after OnClear.
        /// </summary>
        private RateAppEditor.RowData[] _rows;
        /// <summary>
        /// Allocates the cache sized from Size; an existing array is kept.
        /// </summary>
        private void InitRows()
        {
            if (null != _rows)
            {
                return;
            }
            uint size = this.Size;
            _rows = new RateAppEditor.RowData[size];
        }
        public RateAppEditor.RowData this[int idx]
        {
            get
            {
                // Negative positions are logged with "RateApp" and return null; others go on to
                // the uint indexer.
                if (idx >= 0)
                {
                    return this[(uint)idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                }
                return null;
            }
        }
        public RateAppEditor.RowData this[uint idx]
        {
            get
            {
                // With Size 2, idx 2 logs "RateApp get idx[2] >= size[2]" and returns null;
                // in-range positions allocate the cache if needed.
                if (idx < this.Size)
                {
                    if (null == _rows)
                    {
                        InitRows();
                    }
                    // One RowData per position, created on first read.
                    if (null == _rows[idx])
                    {
                        _rows[idx] = new RateAppEditor.RowData(idx, tableDataPtr);
                    }
                    return _rows[idx];
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, this.Size);
                }
                return null;
            }
        }
        public partial class RowData
        {
            /// <summary>
            /// Cache fields for the two rating table columns.
            /// </summary>
            private System.Nullable<int> IDPointer;
            private string MessagePointer;
        }
        public override string FileName
        {
            // Table name used in error logs.
            get { return "RateApp"; }
        }
        public override void OnClear()
        {
            // Discards the row cache so rows are rebuilt on next access; the base class clear runs
            // afterwards.
            _rows = null;
            base.OnClear();
        }
        public RateAppEditor.RowData GetByID(int key)
        {
            // Empty table gives null without a native lookup; otherwise a negative position from
            // GetRowIDByINT gives null and a found one comes back through the indexer.
            if (Size == 0) { return null; }
            int row = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (row >= 0) { return this[row]; }
            return null;
        }
    }
}
