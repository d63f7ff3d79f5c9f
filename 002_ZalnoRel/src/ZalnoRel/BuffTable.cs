/*
 * Exposes the buff configuration table, held in native table data, as lazily built RowData objects
 * that C# code can index by row number or look up by an integer key. The indexers check the row
 * against Size, build the row cache through InitRows on first use, and create each RowData only
 * when its slot is first read. Each RowData fetches its native row handle once and, for each
 * column, reads the value on first access and keeps it in a field. OnClear drops the row cache so
 * later reads rebuild it, and a derived table can override FileName to reuse all of this for
 * another file.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Singleton wrapper over one native table; tableDataPtr, Size and IsLoaded are inherited
    /// through IMCppTable and are the only route to the data used here.
    /// </summary>
    public class BuffTable : IMCppTable
    {
        public static BuffTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// One table row; each column is read from the native row the first time its property is
        /// read and then served from a field, so a held RowData keeps those values until the
        /// table's row cache is cleared and the row is fetched again.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Native row handle fetched once in the constructor; every column getter reads from it
            /// by a fixed column index.
            /// </summary>
            ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Row index, used only for the bounds check and the error messages in each getter.
            /// </summary>
            uint _rowNum = 0;

            /// <summary>
            /// Built by the uint indexer on the first access to a slot, with the table's own data
            /// pointer; for example this[5u] on an empty slot yields new RowData(5, tableDataPtr),
            /// and GetRow picks row 5 from that data.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }

            #region column field
            //unique ID
            int? IdPointer = null;
            /// <summary>
            /// Column 0. The nullable cache tells "not read yet" apart from a real 0, so even a
            /// stored 0 is read from native code only once.
            /// </summary>
            public int Id
            {
                get {
                    // Logs when the row number is not below the current Size; the read below still
                    // runs, so this check only reports and does not stop the getter.
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Id out of index, rowNum={0}", _rowNum);
                    }
                    if (!IdPointer.HasValue) IdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 0);
                    return IdPointer.Value;
                }
            }

            //for view
            string DescriptionPointer = null;
            /// <summary>
            /// Column 1 stores a uint handle rather than text; StringPoolManager turns it into the
            /// string, and the result is cached after the first lookup.
            /// </summary>
            public string Description
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Description out of index, rowNum={0}", _rowNum);
                    }
                    // A null field means "not yet read"; if the pool returns null, the lookup is
                    // repeated on every get.
                    if ( DescriptionPointer == null)
                    {
                        uint ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        DescriptionPointer = StringPoolManager.singleton.GetString(ptr);
                    }
                    return DescriptionPointer;
                }
            }

            //icon
            string IconAtlasPointer = null;
            /// <summary>
            /// Column 2 is read directly as a string, unlike Description, which goes through the
            /// string pool.
            /// </summary>
            public string IconAtlas
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IconAtlas out of index, rowNum={0}", _rowNum);
                    }
                    if ( IconAtlasPointer == null) IconAtlasPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 2);
                    return IconAtlasPointer;
                }
            }
            string IconPointer = null;
            /// <summary>
            /// Column 3, read and cached the same way as IconAtlas.
            /// </summary>
            public string Icon
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Icon out of index, rowNum={0}", _rowNum);
                    }
                    if ( IconPointer == null) IconPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    return IconPointer;
                }
            }

            //for server
            int? BuffIdPointer = null;
            /// <summary>
            /// Column 4. The column indexes follow the property order here from 0 to 40, so each
            /// getter is tied to its position in the row; a column added in the middle of the data
            /// would shift every later index.
            /// </summary>
            public int BuffId
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BuffId out of index, rowNum={0}", _rowNum);
                    }
                    if (!BuffIdPointer.HasValue) BuffIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 4);
                    return BuffIdPointer.Value;
                }
            }

            //buff等级
            int? LevelPointer = null;
            /// <summary>
            /// Column 5, an int cached through a nullable field like Id.
            /// </summary>
            public int Level
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Level out of index, rowNum={0}", _rowNum);
                    }
                    if (!LevelPointer.HasValue) LevelPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    return LevelPointer.Value;
                }
            }

            bool? IsDebuffPointer = null;
            /// <summary>
            /// Column 6, read as bool; the nullable cache keeps a stored false from being read
            /// again.
            /// </summary>
            public bool IsDebuff
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsDebuff out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsDebuffPointer.HasValue) IsDebuffPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 6);
                    return IsDebuffPointer.Value;
                }
            }

            uint? TypePointer = null;
            /// <summary>
            /// Column 7, read as an unsigned int.
            /// </summary>
            public uint Type
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Type out of index, rowNum={0}", _rowNum);
                    }
                    if (!TypePointer.HasValue) TypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 7);
                    return TypePointer.Value;
                }
            }

            int[] BeginFxPointer = null;
            /// <summary>
            /// Column 8: the native int vector is wrapped and converted into a managed array once;
            /// the same array instance is returned on every later get, so changes a caller makes to
            /// it are seen by all later readers of this row.
            /// </summary>
            public int[] BeginFx
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BeginFx out of index, rowNum={0}", _rowNum);
                    }
                    if (BeginFxPointer == null) BeginFxPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 8)));
                    return BeginFxPointer;
                }
            }
            string[] BeginFxPointPointer = null;
            /// <summary>
            /// Column 9, a string vector converted and cached the same way as BeginFx.
            /// </summary>
            public string[] BeginFxPoint
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BeginFxPoint out of index, rowNum={0}", _rowNum);
                    }
                    if (BeginFxPointPointer == null) BeginFxPointPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 9)));
                    return BeginFxPointPointer;
                }
            }
            float[] BeginFxPointHightPercentPointer = null;
            /// <summary>
            /// Column 10, a float vector converted and cached like BeginFx.
            /// </summary>
            public float[] BeginFxPointHightPercent
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BeginFxPointHightPercent out of index, rowNum={0}", _rowNum);
                    }
                    if (BeginFxPointHightPercentPointer == null) BeginFxPointHightPercentPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 10)));
                    return BeginFxPointHightPercentPointer;
                }
            }

            int[][] FxPointer = null;
            /// <summary>
            /// Column 11 holds a vector of int vectors and is converted once into a jagged int[][],
            /// cached like the single vectors.
            /// </summary>
            public int[][] Fx
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Fx out of index, rowNum={0}", _rowNum);
                    }
                    if (FxPointer == null) FxPointer = ROGameLibs.Ptr2Value.VectorVectorToVectorList(new ROGameLibs.IntVectorVector(ROGameLibs.RowDataProxy.GetValueIntVectorVector(RowDataPtr, 11)));
                    return FxPointer;
                }
            }
            string[] FxPointPointer = null;
            /// <summary>
            /// Column 12, a string vector, same pattern as BeginFxPoint.
            /// </summary>
            public string[] FxPoint
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FxPoint out of index, rowNum={0}", _rowNum);
                    }
                    if (FxPointPointer == null) FxPointPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 12)));
                    return FxPointPointer;
                }
            }
            float[] FxPointHightPercentPointer = null;
            /// <summary>
            /// Column 13, a float vector, same pattern as BeginFxPointHightPercent.
            /// </summary>
            public float[] FxPointHightPercent
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FxPointHightPercent out of index, rowNum={0}", _rowNum);
                    }
                    if (FxPointHightPercentPointer == null) FxPointHightPercentPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 13)));
                    return FxPointHightPercentPointer;
                }
            }

            MSeqList<double> DestroyTimingPointer = null;
            /// <summary>
            /// Column 14 is a vector of double sequences, converted once into an
            /// MSeqList&lt;double&gt; and cached.
            /// </summary>
            public MSeqList<double> DestroyTiming
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyTiming out of index, rowNum={0}", _rowNum);
                    }
                    if ( DestroyTimingPointer == null) DestroyTimingPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.DoubleSequenceVector(ROGameLibs.RowDataProxy.GetValueDoubleSequenceVector(RowDataPtr, 14)));
                    return DestroyTimingPointer;
                }
            }
            string DestroyLuaPointer = null;
            /// <summary>
            /// Column 15, a plain string column.
            /// </summary>
            public string DestroyLua
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyLua out of index, rowNum={0}", _rowNum);
                    }
                    if ( DestroyLuaPointer == null) DestroyLuaPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 15);
                    return DestroyLuaPointer;
                }
            }

            int[] DestroyFxPointer = null;
            /// <summary>
            /// Columns 16 to 18 repeat the BeginFx group of int, string and float vectors,
            /// converted and cached the same way.
            /// </summary>
            public int[] DestroyFx
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyFx out of index, rowNum={0}", _rowNum);
                    }
                    if (DestroyFxPointer == null) DestroyFxPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 16)));
                    return DestroyFxPointer;
                }
            }
            string[] DestroyFxPointPointer = null;
            public string[] DestroyFxPoint
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyFxPoint out of index, rowNum={0}", _rowNum);
                    }
                    if (DestroyFxPointPointer == null) DestroyFxPointPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 17)));
                    return DestroyFxPointPointer;
                }
            }
            float[] DestroyFxPointHightPercentPointer = null;
            public float[] DestroyFxPointHightPercent
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyFxPointHightPercent out of index, rowNum={0}", _rowNum);
                    }
                    if (DestroyFxPointHightPercentPointer == null) DestroyFxPointHightPercentPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 18)));
                    return DestroyFxPointHightPercentPointer;
                }
            }

            MSeq<int> ReplaceRulePointer = null;
            /// <summary>
            /// Column 19 is a single int sequence converted into an MSeq&lt;int&gt;, not a list of
            /// sequences like DestroyTiming.
            /// </summary>
            public MSeq<int> ReplaceRule
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ReplaceRule out of index, rowNum={0}", _rowNum);
                    }
                    if ( ReplaceRulePointer == null) ReplaceRulePointer = ROGameLibs.Ptr2Value.SequenceToMSeq(new ROGameLibs.IntSequence(ROGameLibs.RowDataProxy.GetValueIntSequence(RowDataPtr, 19)));
                    return ReplaceRulePointer;
                }
            }
            string AddConditionPointer = null;
            /// <summary>
            /// Column 20, a plain string.
            /// </summary>
            public string AddCondition
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("AddCondition out of index, rowNum={0}", _rowNum);
                    }
                    if ( AddConditionPointer == null) AddConditionPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 20);
                    return AddConditionPointer;
                }
            }

            int? BuffEffectPointer = null;
            /// <summary>
            /// Column 21, an int cached through a nullable field.
            /// </summary>
            public int BuffEffect
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BuffEffect out of index, rowNum={0}", _rowNum);
                    }
                    if (!BuffEffectPointer.HasValue) BuffEffectPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 21);
                    return BuffEffectPointer.Value;
                }
            }

            int[] EffectGroupPointer = null;
            /// <summary>
            /// Column 22, an int vector converted like BeginFx.
            /// </summary>
            public int[] EffectGroup
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("EffectGroup out of index, rowNum={0}", _rowNum);
                    }
                    if (EffectGroupPointer == null) EffectGroupPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 22)));
                    return EffectGroupPointer;
                }
            }

            bool? IsDeathClearPointer = null;
            /// <summary>
            /// Column 23, read as bool.
            /// </summary>
            public bool IsDeathClear
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsDeathClear out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsDeathClearPointer.HasValue) IsDeathClearPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 23);
                    return IsDeathClearPointer.Value;
                }
            }

            int? IsOffLineClearPointer = null;
            /// <summary>
            /// Column 24 is read and returned as an int rather than a bool.
            /// </summary>
            public int IsOffLineClear
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsOffLineClear out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsOffLineClearPointer.HasValue) IsOffLineClearPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 24);
                    return IsOffLineClearPointer.Value;
                }
            }

            bool? IsChangeMapClearPointer = null;
            /// <summary>
            /// Column 25, read as bool.
            /// </summary>
            public bool IsChangeMapClear
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsChangeMapClear out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsChangeMapClearPointer.HasValue) IsChangeMapClearPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 25);
                    return IsChangeMapClearPointer.Value;
                }
            }

            int[] TimePassPointer = null;
            /// <summary>
            /// Column 26, an int vector converted like BeginFx.
            /// </summary>
            public int[] TimePass
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TimePass out of index, rowNum={0}", _rowNum);
                    }
                    if (TimePassPointer == null) TimePassPointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.IntVector(ROGameLibs.RowDataProxy.GetValueIntVector(RowDataPtr, 26)));
                    return TimePassPointer;
                }
            }

            bool? IsVisiblePointer = null;
            /// <summary>
            /// Column 27, read as bool.
            /// </summary>
            public bool IsVisible
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsVisible out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsVisiblePointer.HasValue) IsVisiblePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 27);
                    return IsVisiblePointer.Value;
                }
            }

            int? BeginAudioPointer = null;
            /// <summary>
            /// Columns 28 to 30 are three int columns read the same way: BeginAudio, Audio and
            /// DestroyAudio.
            /// </summary>
            public int BeginAudio
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BeginAudio out of index, rowNum={0}", _rowNum);
                    }
                    if (!BeginAudioPointer.HasValue) BeginAudioPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                    return BeginAudioPointer.Value;
                }
            }

            int? AudioPointer = null;
            public int Audio
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("Audio out of index, rowNum={0}", _rowNum);
                    }
                    if (!AudioPointer.HasValue) AudioPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 29);
                    return AudioPointer.Value;
                }
            }

            int? DestroyAudioPointer = null;
            public int DestroyAudio
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("DestroyAudio out of index, rowNum={0}", _rowNum);
                    }
                    if (!DestroyAudioPointer.HasValue) DestroyAudioPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 30);
                    return DestroyAudioPointer.Value;
                }
            }

            float[] FxWarningTimePointer = null;
            /// <summary>
            /// Column 31, a float vector converted like BeginFxPointHightPercent.
            /// </summary>
            public float[] FxWarningTime
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("FxWarningTime out of index, rowNum={0}", _rowNum);
                    }
                    if (FxWarningTimePointer == null) FxWarningTimePointer = ROGameLibs.Ptr2Value.VectorToArray(new ROGameLibs.FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 31)));
                    return FxWarningTimePointer;
                }
            }

            MSeqList<float> ScaleFacPointer = null;
            /// <summary>
            /// Column 32 is a vector of float sequences converted into an MSeqList&lt;float&gt;,
            /// the same path as DestroyTiming.
            /// </summary>
            public MSeqList<float> ScaleFac
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ScaleFac out of index, rowNum={0}", _rowNum);
                    }
                    if ( ScaleFacPointer == null) ScaleFacPointer = ROGameLibs.Ptr2Value.SequenceVectorToMSeqList(new ROGameLibs.FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 32)));
                    return ScaleFacPointer;
                }
            }

            string InGameNamePointer = null;
            /// <summary>
            /// Column 33, like Description: a uint handle resolved through StringPoolManager and
            /// then cached.
            /// </summary>
            public string InGameName
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("InGameName out of index, rowNum={0}", _rowNum);
                    }
                    if (InGameNamePointer == null)
                    {
                        uint ptr = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 33);
                        InGameNamePointer = StringPoolManager.singleton.GetString(ptr);
                    }
                    return InGameNamePointer;
                }
            }

            uint? TransfigureDeleteTypePointer = null;
            /// <summary>
            /// Column 34, an unsigned int.
            /// </summary>
            public uint TransfigureDeleteType
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("TransfigureDeleteType out of index, rowNum={0}", _rowNum);
                    }
                    if (!TransfigureDeleteTypePointer.HasValue) TransfigureDeleteTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 34);
                    return TransfigureDeleteTypePointer.Value;
                }
            }

            int? ReplaceBuffIdPointer = null;
            /// <summary>
            /// Column 35, an int.
            /// </summary>
            public int ReplaceBuffId
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ReplaceBuffId out of index, rowNum={0}", _rowNum);
                    }
                    if (!ReplaceBuffIdPointer.HasValue) ReplaceBuffIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 35);
                    return ReplaceBuffIdPointer.Value;
                }
            }

            bool? CouldCancelPointer = null;
            /// <summary>
            /// Column 36, read as bool.
            /// </summary>
            public bool CouldCancel
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("CouldCancel out of index, rowNum={0}", _rowNum);
                    }
                    if (!CouldCancelPointer.HasValue) CouldCancelPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 36);
                    return CouldCancelPointer.Value;
                }
            }

            string BeHitLuaPointer = null;
            /// <summary>
            /// Column 37, a plain string.
            /// </summary>
            public string BeHitLua
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("BeHitLua out of index, rowNum={0}", _rowNum);
                    }
                    if ( BeHitLuaPointer == null) BeHitLuaPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 37);
                    return BeHitLuaPointer;
                }
            }

            int? IsChangeByNumberPointer = null;
            /// <summary>
            /// Column 38 is read and returned as an int rather than a bool, like IsOffLineClear.
            /// </summary>
            public int IsChangeByNumber
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("IsChangeByNumber out of index, rowNum={0}", _rowNum);
                    }
                    if (!IsChangeByNumberPointer.HasValue) IsChangeByNumberPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 38);
                    return IsChangeByNumberPointer.Value;
                }
            }

            bool? MobCanInheritPointer = null;
            /// <summary>
            /// Column 39, read as bool.
            /// </summary>
            public bool MobCanInherit
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("MobCanInherit out of index, rowNum={0}", _rowNum);
                    }
                    if (!MobCanInheritPointer.HasValue) MobCanInheritPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 39);
                    return MobCanInheritPointer.Value;
                }
            }

            string ConfigDataPointer = null;
            /// <summary>
            /// Column 40, the last column, a plain string.
            /// </summary>
            public string ConfigData
            {
                get {
                    if (BuffTable.singleton.Size <= _rowNum)
                    {
                        MDebug.singleton.AddErrorLogF("ConfigData out of index, rowNum={0}", _rowNum);
                    }
                    if ( ConfigDataPointer == null) ConfigDataPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 40);
                    return ConfigDataPointer;
                }
            }
            #endregion
        }

        #region cpp table

        /// <summary>
        /// Row cache with one slot per table row; it is null until InitRows runs and is reset to
        /// null by OnClear, and each slot stays null until its row is first requested.
        /// </summary>
        RowData[] _rows = null;
        /// <summary>
        /// Builds the empty row cache; repeat calls return at once while _rows is set.
        /// </summary>
        private void InitRows()
        {
            if ( _rows != null)
            {
                return;
            }
            // Outside game running mode, an unloaded table is read from its file here, so Size
            // below reflects the loaded data; in game running mode no load is attempted here.
            // FileName is virtual, so a derived table loads its own file.
            if (!MGameContext.singleton.IsGameRunningMode && !IsLoaded)
            {
                MCppTableLoader.singleton.ReadFile(FileName, true);
            }
            // Size is read after the possible load; a table of 120 rows gets 120 null slots.
            uint length = Size;
            _rows = new RowData[length];
        }

        /// <summary>
        /// Signed entry point: negative indexes log and return null, and others are cast to uint
        /// and passed to the uint indexer, e.g. -1 gives null while 7 goes on as 7u.
        /// </summary>
        public RowData this[int idx]
        {
            get {
                if (idx < 0)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        /// <summary>
        /// Checks the index, creates the cache if needed and fills the slot on the first request,
        /// so repeated reads of a row return the same RowData object.
        /// </summary>
        public RowData this[uint idx]
        {
            get
            {
                // Checked before InitRows, so an index at or past Size returns null without
                // building the cache; with Size 10, idx 10 returns null while idx 9 continues.
                if (idx >= Size)
                {
                    MDebug.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if (_rows == null)
                {
                    InitRows();
                }
                // A slot is built once with the current tableDataPtr and reused on later calls
                // until OnClear.
                if (_rows[(int)idx] == null)
                {
                    _rows[(int)idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[(int)idx];
            }
        }

        /// <summary>
        /// Name passed to the loader in InitRows and used in error messages; BuffPVPTable overrides
        /// it to load a different file.
        /// </summary>
        public override string FileName { get { return "BuffTable"; } }
        /// <summary>
        /// Drops the cached rows before the base clear, so the next index builds new RowData
        /// objects; RowData objects that callers still hold keep their cached values and their old
        /// native handle.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Maps an integer key to a row number through the native lookup, then goes through the
        /// signed indexer so its range checks still apply; returns null on an empty table or when
        /// the lookup gives a negative row.
        /// </summary>
        public RowData GetById(int key)
        {
            // An empty table returns null without calling into native code.
            if (Size == 0)
                return null;
            int rowID = ROGameLibs.TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (rowID >= 0)
                return this[rowID];
            return null;
        }
        #endregion
        /// <summary>
        /// Created by the static initializer; BuffPVPTable hides singleton with its own instance,
        /// so the two tables keep separate caches and load separate files.
        /// </summary>
        private static readonly BuffTable _singleton = new BuffTable();
    }
}
