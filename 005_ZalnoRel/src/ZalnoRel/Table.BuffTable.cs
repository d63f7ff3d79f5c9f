/*
 * Gives typed read access to the rows of a native buff table, each row exposing 42 columns that
 * range from single values to nested vectors and sequences. A RowData keeps the native row handle
 * and converts a column only when its property is first read, then returns the stored result on
 * later reads. Arrays and sequence objects are stored and handed out as the same instance each
 * time. The table keeps one RowData per row index, created on demand by the indexers and discarded
 * by OnClear, and GetById resolves a key to a row number before indexing.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class BuffTableEditor : IMCppEditorTable
    {
        public class RowData
        {
            /// <summary>
            /// Each field caches one column; a null nullable value or a null reference means that
            /// column has not been converted yet.
            /// </summary>
            private int? IdPointer;
            private string NamePointer;
            private string DescriptionPointer;
            private string IconAtlasPointer;
            private string IconPointer;
            private int? BuffIdPointer;
            private int? LevelPointer;
            private bool? IsDebuffPointer;
            private uint? TypePointer;
            private int[] BeginFxPointer;
            private string[] BeginFxPointPointer;
            private float[] BeginFxPointHightPercentPointer;
            private int[][] FxPointer;
            private string[] FxPointPointer;
            private float[] FxPointHightPercentPointer;
            private MSeqList<double> DestroyTimingPointer;
            private string DestroyLuaPointer;
            private int[] DestroyFxPointer;
            private string[] DestroyFxPointPointer;
            private float[] DestroyFxPointHightPercentPointer;
            private MSeq<int> ReplaceRulePointer;
            private string AddConditionPointer;
            private int? BuffEffectPointer;
            private int[] EffectGroupPointer;
            private bool? IsDeathClearPointer;
            private int? IsOffLineClearPointer;
            private bool? IsChangeMapClearPointer;
            private int[] TimePassPointer;
            private bool? IsVisiblePointer;
            private int? BeginAudioPointer;
            private int? AudioPointer;
            private int? DestroyAudioPointer;
            private float[] FxWarningTimePointer;
            private MSeqList<float> ScaleFacPointer;
            private string InGameNamePointer;
            private uint? TransfigureDeleteTypePointer;
            private int? ReplaceBuffIdPointer;
            private bool? CouldCancelPointer;
            private string BeHitLuaPointer;
            private int? IsChangeByNumberPointer;
            private bool? MobCanInheritPointer;
            private string ConfigDataPointer;

            private TableDataRowValue RowDataPtr { get; set; }

            public RowData(uint rowNum, TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            /// <summary>
            /// Column 0, read once as an int and then served from the cached value.
            /// </summary>
            public int Id
            {
                get
                {
                    if (IdPointer == null)
                    {
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }

                    return IdPointer.Value;
                }
            }
            /// <summary>
            /// Column 1 is stored in the row as a plain string, unlike Description, which goes
            /// through the string pool.
            /// </summary>
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        NamePointer = RowDataProxy.GetValueString(RowDataPtr, 1);
                    }

                    return NamePointer;
                }
            }
            /// <summary>
            /// Column 2 holds a string-pool id; StringPoolManager maps it to text, and that text is
            /// what gets cached.
            /// </summary>
            public string Description
            {
                get
                {
                    if (DescriptionPointer == null)
                    {
                        System.UInt32 descriptionStringId = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        DescriptionPointer = StringPoolManager.singleton.GetString(descriptionStringId);
                    }
                    return DescriptionPointer;
                }
            }
            /// <summary>
            /// Column 3, read directly as a string.
            /// </summary>
            public string IconAtlas
            {
                get
                {
                    if (IconAtlasPointer == null)
                    {
                        IconAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 3);
                    }

                    return IconAtlasPointer;
                }
            }
            /// <summary>
            /// Column 4, a plain string read the same way as IconAtlas.
            /// </summary>
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }

                    return IconPointer;
                }
            }
            /// <summary>
            /// Column 5, read as an int and kept apart from Id, which comes from column 0.
            /// </summary>
            public int BuffId
            {
                get
                {
                    if (BuffIdPointer == null)
                    {
                        BuffIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }

                    return BuffIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 6, read as an int.
            /// </summary>
            public int Level
            {
                get
                {
                    if (LevelPointer == null)
                    {
                        LevelPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }

                    return LevelPointer.Value;
                }
            }
            /// <summary>
            /// Column 7, read as a bool; the nullable field is what allows a false value to be
            /// cached.
            /// </summary>
            public bool IsDebuff
            {
                get
                {
                    if (IsDebuffPointer == null)
                    {
                        IsDebuffPointer = RowDataProxy.GetValueBool(RowDataPtr, 7);
                    }

                    return IsDebuffPointer.Value;
                }
            }
            /// <summary>
            /// Column 8, read as an unsigned int.
            /// </summary>
            public uint Type
            {
                get
                {
                    if (TypePointer == null)
                    {
                        TypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 8);
                    }

                    return TypePointer.Value;
                }
            }
            /// <summary>
            /// Column 9 is a native int vector; it is wrapped in IntVector and turned into a
            /// managed array once, and that same array is returned on every later read, so changes
            /// a caller makes to it are seen by every later reader of this row.
            /// </summary>
            public int[] BeginFx
            {
                get
                {
                    if (BeginFxPointer == null)
                    {
                        BeginFxPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 9)));
                    }

                    return BeginFxPointer;
                }
            }
            /// <summary>
            /// Column 10, a native string vector turned into a string array and cached the same
            /// way.
            /// </summary>
            public string[] BeginFxPoint
            {
                get
                {
                    if (BeginFxPointPointer == null)
                    {
                        BeginFxPointPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 10)));
                    }

                    return BeginFxPointPointer;
                }
            }
            /// <summary>
            /// Column 11, a native float vector turned into a float array.
            /// </summary>
            public float[] BeginFxPointHightPercent
            {
                get
                {
                    if (BeginFxPointHightPercentPointer == null)
                    {
                        BeginFxPointHightPercentPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 11)));
                    }

                    return BeginFxPointHightPercentPointer;
                }
            }
            /// <summary>
            /// Column 12 is a vector of int vectors; it is returned as a jagged int array built on
            /// the first read.
            /// </summary>
            public int[][] Fx
            {
                get
                {
                    if (FxPointer == null)
                    {
                        FxPointer = Ptr2Value.VectorVectorToVectorList(new IntVectorVector(RowDataProxy.GetValueIntVectorVector(RowDataPtr, 12)));
                    }

                    return FxPointer;
                }
            }
            /// <summary>
            /// Column 13, a string vector turned into an array.
            /// </summary>
            public string[] FxPoint
            {
                get
                {
                    if (FxPointPointer == null)
                    {
                        FxPointPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 13)));
                    }

                    return FxPointPointer;
                }
            }
            /// <summary>
            /// Column 14, a float vector turned into an array.
            /// </summary>
            public float[] FxPointHightPercent
            {
                get
                {
                    if (FxPointHightPercentPointer == null)
                    {
                        FxPointHightPercentPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 14)));
                    }

                    return FxPointHightPercentPointer;
                }
            }
            /// <summary>
            /// Column 15 holds a vector of double sequences, converted as a whole into one
            /// MSeqList&lt;double&gt; and cached.
            /// </summary>
            public MSeqList<double> DestroyTiming
            {
                get
                {
                    if (DestroyTimingPointer == null)
                    {
                        DestroyTimingPointer = Ptr2Value.SequenceVectorToMSeqList(new DoubleSequenceVector(RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 15)));
                    }

                    return DestroyTimingPointer;
                }
            }
            /// <summary>
            /// Column 16, read directly as a string.
            /// </summary>
            public string DestroyLua
            {
                get
                {
                    if (DestroyLuaPointer == null)
                    {
                        DestroyLuaPointer = RowDataProxy.GetValueString(RowDataPtr, 16);
                    }

                    return DestroyLuaPointer;
                }
            }
            /// <summary>
            /// Column 17, an int vector turned into an array.
            /// </summary>
            public int[] DestroyFx
            {
                get
                {
                    if (DestroyFxPointer == null)
                    {
                        DestroyFxPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 17)));
                    }

                    return DestroyFxPointer;
                }
            }
            /// <summary>
            /// Column 18, a string vector turned into an array.
            /// </summary>
            public string[] DestroyFxPoint
            {
                get
                {
                    if (DestroyFxPointPointer == null)
                    {
                        DestroyFxPointPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 18)));
                    }

                    return DestroyFxPointPointer;
                }
            }
            /// <summary>
            /// Column 19, a float vector turned into an array.
            /// </summary>
            public float[] DestroyFxPointHightPercent
            {
                get
                {
                    if (DestroyFxPointHightPercentPointer == null)
                    {
                        DestroyFxPointHightPercentPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 19)));
                    }

                    return DestroyFxPointHightPercentPointer;
                }
            }
            /// <summary>
            /// Column 20 is a single int sequence, converted to an MSeq&lt;int&gt; rather than to a
            /// list of sequences.
            /// </summary>
            public MSeq<int> ReplaceRule
            {
                get
                {
                    if (ReplaceRulePointer == null)
                    {
                        ReplaceRulePointer = Ptr2Value.SequenceToMSeq(new IntSequence(RowDataProxy.GetValueIntSequence(RowDataPtr, 20)));
                    }

                    return ReplaceRulePointer;
                }
            }
            /// <summary>
            /// Column 21, read directly as a string.
            /// </summary>
            public string AddCondition
            {
                get
                {
                    if (AddConditionPointer == null)
                    {
                        AddConditionPointer = RowDataProxy.GetValueString(RowDataPtr, 21);
                    }

                    return AddConditionPointer;
                }
            }
            /// <summary>
            /// Column 22, read as an int.
            /// </summary>
            public int BuffEffect
            {
                get
                {
                    if (BuffEffectPointer == null)
                    {
                        BuffEffectPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
                    }

                    return BuffEffectPointer.Value;
                }
            }
            /// <summary>
            /// Column 23, an int vector turned into an array.
            /// </summary>
            public int[] EffectGroup
            {
                get
                {
                    if (EffectGroupPointer == null)
                    {
                        EffectGroupPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 23)));
                    }

                    return EffectGroupPointer;
                }
            }
            /// <summary>
            /// Column 24, read as a bool.
            /// </summary>
            public bool IsDeathClear
            {
                get
                {
                    if (IsDeathClearPointer == null)
                    {
                        IsDeathClearPointer = RowDataProxy.GetValueBool(RowDataPtr, 24);
                    }

                    return IsDeathClearPointer.Value;
                }
            }
            /// <summary>
            /// Column 25 is read as an int, so this returns the stored number rather than true or
            /// false.
            /// </summary>
            public int IsOffLineClear
            {
                get
                {
                    if (IsOffLineClearPointer == null)
                    {
                        IsOffLineClearPointer = RowDataProxy.GetValueInt(RowDataPtr, 25);
                    }

                    return IsOffLineClearPointer.Value;
                }
            }
            /// <summary>
            /// Column 26, read as a bool.
            /// </summary>
            public bool IsChangeMapClear
            {
                get
                {
                    if (IsChangeMapClearPointer == null)
                    {
                        IsChangeMapClearPointer = RowDataProxy.GetValueBool(RowDataPtr, 26);
                    }

                    return IsChangeMapClearPointer.Value;
                }
            }
            /// <summary>
            /// Column 27, an int vector turned into an array.
            /// </summary>
            public int[] TimePass
            {
                get
                {
                    if (TimePassPointer == null)
                    {
                        TimePassPointer = Ptr2Value.VectorToArray(new IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 27)));
                    }

                    return TimePassPointer;
                }
            }
            /// <summary>
            /// Column 28, read as a bool.
            /// </summary>
            public bool IsVisible
            {
                get
                {
                    if (IsVisiblePointer == null)
                    {
                        IsVisiblePointer = RowDataProxy.GetValueBool(RowDataPtr, 28);
                    }

                    return IsVisiblePointer.Value;
                }
            }
            /// <summary>
            /// Column 29, read as an int.
            /// </summary>
            public int BeginAudio
            {
                get
                {
                    if (BeginAudioPointer == null)
                    {
                        BeginAudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 29);
                    }

                    return BeginAudioPointer.Value;
                }
            }
            /// <summary>
            /// Column 30, read as an int.
            /// </summary>
            public int Audio
            {
                get
                {
                    if (AudioPointer == null)
                    {
                        AudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 30);
                    }

                    return AudioPointer.Value;
                }
            }
            /// <summary>
            /// Column 31, read as an int.
            /// </summary>
            public int DestroyAudio
            {
                get
                {
                    if (DestroyAudioPointer == null)
                    {
                        DestroyAudioPointer = RowDataProxy.GetValueInt(RowDataPtr, 31);
                    }

                    return DestroyAudioPointer.Value;
                }
            }
            /// <summary>
            /// Column 32, a float vector turned into an array.
            /// </summary>
            public float[] FxWarningTime
            {
                get
                {
                    if (FxWarningTimePointer == null)
                    {
                        FxWarningTimePointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 32)));
                    }

                    return FxWarningTimePointer;
                }
            }
            /// <summary>
            /// Column 33 holds a vector of float sequences, converted into one
            /// MSeqList&lt;float&gt;.
            /// </summary>
            public MSeqList<float> ScaleFac
            {
                get
                {
                    if (ScaleFacPointer == null)
                    {
                        ScaleFacPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 33)));
                    }

                    return ScaleFacPointer;
                }
            }
            /// <summary>
            /// Column 34 is a string-pool id resolved to text; if the pool gives back null, nothing
            /// is cached and the lookup repeats on the next read.
            /// </summary>
            public string InGameName
            {
                get
                {
                    if (InGameNamePointer == null)
                    {
                        System.UInt32 inGameNameStringId = RowDataProxy.GetValueUInt(RowDataPtr, 34);
                        InGameNamePointer = StringPoolManager.singleton.GetString(inGameNameStringId);
                    }
                    return InGameNamePointer;
                }
            }
            /// <summary>
            /// Column 35, read as an unsigned int.
            /// </summary>
            public uint TransfigureDeleteType
            {
                get
                {
                    if (TransfigureDeleteTypePointer == null)
                    {
                        TransfigureDeleteTypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 35);
                    }

                    return TransfigureDeleteTypePointer.Value;
                }
            }
            /// <summary>
            /// Column 36, read as an int.
            /// </summary>
            public int ReplaceBuffId
            {
                get
                {
                    if (ReplaceBuffIdPointer == null)
                    {
                        ReplaceBuffIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 36);
                    }

                    return ReplaceBuffIdPointer.Value;
                }
            }
            /// <summary>
            /// Column 37, read as a bool.
            /// </summary>
            public bool CouldCancel
            {
                get
                {
                    if (CouldCancelPointer == null)
                    {
                        CouldCancelPointer = RowDataProxy.GetValueBool(RowDataPtr, 37);
                    }

                    return CouldCancelPointer.Value;
                }
            }
            /// <summary>
            /// Column 38, read directly as a string.
            /// </summary>
            public string BeHitLua
            {
                get
                {
                    if (BeHitLuaPointer == null)
                    {
                        BeHitLuaPointer = RowDataProxy.GetValueString(RowDataPtr, 38);
                    }

                    return BeHitLuaPointer;
                }
            }
            /// <summary>
            /// Column 39 is read as an int, like column 25.
            /// </summary>
            public int IsChangeByNumber
            {
                get
                {
                    if (IsChangeByNumberPointer == null)
                    {
                        IsChangeByNumberPointer = RowDataProxy.GetValueInt(RowDataPtr, 39);
                    }

                    return IsChangeByNumberPointer.Value;
                }
            }
            /// <summary>
            /// Column 40, read as a bool.
            /// </summary>
            public bool MobCanInherit
            {
                get
                {
                    if (MobCanInheritPointer == null)
                    {
                        MobCanInheritPointer = RowDataProxy.GetValueBool(RowDataPtr, 40);
                    }

                    return MobCanInheritPointer.Value;
                }
            }
            /// <summary>
            /// Column 41, the last column, read directly as a string; if the row yields null, each
            /// read queries the row again because null is the unread marker.
            /// </summary>
            public string ConfigData
            {
                get
                {
                    if (ConfigDataPointer == null)
                    {
                        ConfigDataPointer = RowDataProxy.GetValueString(RowDataPtr, 41);
                    }

                    return ConfigDataPointer;
                }
            }
        }

        private static readonly BuffTableEditor _singleton = new BuffTableEditor();
        public static BuffTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// Row cache indexed by row number; it stays null until the first in-range indexed read,
        /// and its length is Size at that moment.
        /// </summary>
        private RowData[] _rows = null;
        private void InitRows()
        {
            if (_rows != null)
                return;

            var size_u32 = Size;
            _rows = new RowData[size_u32];
        }

        /// <summary>
        /// A negative index logs an error and returns null instead of throwing, so callers must
        /// check the result.
        /// </summary>
        public RowData this[int idx]
        {
            get {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }

                return this[(System.UInt32)idx];
            }
        }

        public RowData this[System.UInt32 idx]
        {
            get
            {
                // The bound check comes before the cache is allocated, so an out-of-range index
                // never creates it; with Size 10, index 10 logs and returns null.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }

                if (_rows == null)
                    InitRows();

                // Each slot is built once, so later reads of the same index return the same
                // RowData along with the columns it already converted.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }

                return _rows[idx];
            }
        }

        /// <summary>
        /// Drops every cached RowData and whatever columns they converted; the next indexed read
        /// allocates a fresh array using Size at that time.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// An empty table returns null without asking the proxy; otherwise a negative row number
        /// means no match, and a match goes through the int indexer and its bounds checks.
        /// </summary>
        public RowData GetById(int key)
        {
            if (Size == 0)
            {
                return null;
            }

            int rowNum = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowNum >= 0)
            {
                return this[rowNum];
            }
            return null;
        }

        public override string FileName
        {
            get { return "BuffTable"; }
        }
    }
}
