/*
 * Serves the NPC table as one shared instance whose rows are read lazily from a native table
 * handle. A caller asks for a row by position or by Id. The editor checks the position against
 * Size and allocates its row cache on first use. It builds a RowData around the native row only
 * the first time that position is requested. Each RowData reads a column the first time its
 * property is read and keeps the converted value in a backing field, so later reads skip the
 * native call. OnClear drops the whole row cache, so rows fetched afterwards are rebuilt from the
 * current table data.
 */
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using System;

// ReSharper disable once CheckNamespace
namespace ZalnoRel
{
    public class NpcTableEditor : IMCppEditorTable
    {
        /// <summary>
        /// Wraps one native row, and every property follows the same pattern. An unset backing
        /// field (null, or a Nullable without a value) means the column has not been read yet, so
        /// the getter reads it by a fixed column index and stores the result. The column index, not
        /// the declaration order, decides which value a property returns. For example,
        /// NPCRangeCheckScript is declared before AppearBuffs yet reads column 42, while
        /// AppearBuffs reads column 36.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Value-typed columns use Nullable backing fields, so a stored 0, 0.0 or false still
            /// counts as cached; only a missing value triggers a native read.
            /// </summary>
            System.Nullable<int> IdPointer;
            /// <summary>
            /// Reference-typed backing fields treat null as not yet read. If the native call itself
            /// yields null, the field stays null and the next read repeats the call.
            /// </summary>
            string NamePointer;
            string FunctionPointer;
            int[] NpcFunctionIdPointer;
            string FunctionIconPointer;
            string FunctionNamePointer;
            string NpcMapIconPointer;
            System.Nullable<int> DefaultEquipIDPointer;
            System.Nullable<int> PresentIDPointer;
            System.Nullable<int> SexPointer;
            string IconPointer;
            string VoicePointer;
            int[] ShowUpPointer;
            string PrefabPointer;
            System.Nullable<int> ReNpcIdPointer;
            System.Nullable<bool> IsInitializePointer;
            System.Nullable<int> NpcTypePointer;
            MSeq<string> NPCShowScriptSeqPointer;
            MSeq<string> NPCScriptPointer;
            string NPCAtlasPointer;
            string NPCIconPointer;
            System.Nullable<int> UmbrellaInRainPointer;
            System.Nullable<int> EntityIDPointer;
            System.Nullable<float> ScalePointer;
            System.Nullable<int> IsDynamicNpcPointer;
            System.Nullable<int> IsSqurePointer;
            System.Nullable<bool> IsConcealNamePointer;
            System.Nullable<bool> FaceToPlayerPointer;
            System.Nullable<bool> ShowModelPointer;
            MSeq<float> TalkRTOffsetPointer;
            MSeq<float> NpcShowTimePointer;
            MSeq<float> ShowUpIntervalPointer;
            System.Nullable<int> ElfIDPointer;
            System.Nullable<bool> IsDanceNpcPointer;
            System.Nullable<int> DialogAnimPointer;
            int[] NpcFunctionIdBackupPointer;
            MSeq<string> NPCRangeCheckScriptPointer;
            int[] AppearBuffsPointer;
            int[] DisappearBuffsPointer;
            System.Nullable<float> DisappearTimePointer;
            System.Nullable<int> NeedTransparentPointer;
            MSeq<string> DisappearCommandScriptPointer;
            MSeq<string> AppearCommandScriptPointer;
            MSeq<float> NPCRangeCheckCVPointer;
            System.Nullable<bool> NPCSelectHidePointer;
            System.Nullable<int> MapIconControlPointer;
            System.Nullable<int> MapIconWeightPointer;

            /// <summary>
            /// Native row handle, taken once in the constructor; every getter reads its column from
            /// this handle rather than looking the row up again.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// rowNum is the zero-based position passed by the editor's uint indexer, which has
            /// already checked it against Size before calling here.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            public int Id
            {
                get
                {
                    if (!IdPointer.HasValue)
                    {
                        // Column 0 is read as an int on first access and kept for every later read
                        // of Id.
                        IdPointer = RowDataProxy.GetValueInt(RowDataPtr, 0);
                    }
                    return IdPointer.Value;
                }
            }
            public string Name
            {
                get
                {
                    if (NamePointer == null)
                    {
                        // This column holds a uint handle into the shared string pool rather than
                        // text, so the handle is resolved through StringPoolManager. Function
                        // (column 2) and FunctionName (column 5) are stored the same way, unlike
                        // FunctionIcon, Icon or Prefab, which are read directly with
                        // GetValueString.
                        uint stringPtr = RowDataProxy.GetValueUInt(RowDataPtr, 1);
                        NamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringPtr);
                    }
                    return NamePointer;
                }
            }
            public string Function
            {
                get
                {
                    if (FunctionPointer == null)
                    {
                        uint stringPtr = RowDataProxy.GetValueUInt(RowDataPtr, 2);
                        FunctionPointer = MSingleton<StringPoolManager>.singleton.GetString(stringPtr);
                    }
                    return FunctionPointer;
                }
            }
            public int[] NpcFunctionId
            {
                get
                {
                    if (NpcFunctionIdPointer == null)
                    {
                        // The native int vector is wrapped and converted to a managed array once.
                        // The same array instance is returned on every later read, so changes a
                        // caller makes to it show up in later reads of this row.
                        NpcFunctionIdPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 3)));
                    }
                    return NpcFunctionIdPointer;
                }
            }
            public string FunctionIcon
            {
                get
                {
                    if (FunctionIconPointer == null)
                    {
                        // Read directly as a string with no string-pool lookup, unlike Name and
                        // Function.
                        FunctionIconPointer = RowDataProxy.GetValueString(RowDataPtr, 4);
                    }
                    return FunctionIconPointer;
                }
            }
            public string FunctionName
            {
                get
                {
                    if (FunctionNamePointer == null)
                    {
                        uint stringPtr = RowDataProxy.GetValueUInt(RowDataPtr, 5);
                        FunctionNamePointer = MSingleton<StringPoolManager>.singleton.GetString(stringPtr);
                    }
                    return FunctionNamePointer;
                }
            }
            public string NpcMapIcon
            {
                get
                {
                    if (NpcMapIconPointer == null)
                    {
                        NpcMapIconPointer = RowDataProxy.GetValueString(RowDataPtr, 6);
                    }
                    return NpcMapIconPointer;
                }
            }
            public int DefaultEquipID
            {
                get
                {
                    if (!DefaultEquipIDPointer.HasValue)
                    {
                        DefaultEquipIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 7);
                    }
                    return DefaultEquipIDPointer.Value;
                }
            }
            public int PresentID
            {
                get
                {
                    if (!PresentIDPointer.HasValue)
                    {
                        PresentIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 8);
                    }
                    return PresentIDPointer.Value;
                }
            }
            public int Sex
            {
                get
                {
                    if (!SexPointer.HasValue)
                    {
                        SexPointer = RowDataProxy.GetValueInt(RowDataPtr, 9);
                    }
                    return SexPointer.Value;
                }
            }
            public string Icon
            {
                get
                {
                    if (IconPointer == null)
                    {
                        IconPointer = RowDataProxy.GetValueString(RowDataPtr, 10);
                    }
                    return IconPointer;
                }
            }
            public string Voice
            {
                get
                {
                    if (VoicePointer == null)
                    {
                        VoicePointer = RowDataProxy.GetValueString(RowDataPtr, 11);
                    }
                    return VoicePointer;
                }
            }
            public int[] ShowUp
            {
                get
                {
                    if (ShowUpPointer == null)
                    {
                        ShowUpPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 12)));
                    }
                    return ShowUpPointer;
                }
            }
            public string Prefab
            {
                get
                {
                    if (PrefabPointer == null)
                    {
                        PrefabPointer = RowDataProxy.GetValueString(RowDataPtr, 13);
                    }
                    return PrefabPointer;
                }
            }
            public int ReNpcId
            {
                get
                {
                    if (!ReNpcIdPointer.HasValue)
                    {
                        ReNpcIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 14);
                    }
                    return ReNpcIdPointer.Value;
                }
            }
            public bool IsInitialize
            {
                get
                {
                    if (!IsInitializePointer.HasValue)
                    {
                        // Boolean columns use GetValueBool. A cached false is kept, because
                        // HasValue, not the value itself, marks the column as read.
                        IsInitializePointer = RowDataProxy.GetValueBool(RowDataPtr, 15);
                    }
                    return IsInitializePointer.Value;
                }
            }
            public int NpcType
            {
                get
                {
                    if (!NpcTypePointer.HasValue)
                    {
                        NpcTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 16);
                    }
                    return NpcTypePointer.Value;
                }
            }
            public MSeq<string> NPCShowScript
            {
                get
                {
                    if (NPCShowScriptSeqPointer == null)
                    {
                        // The native string sequence is converted to an MSeq<string> once; the
                        // same MSeq instance is returned on later reads.
                        NPCShowScriptSeqPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 17)));
                    }
                    return NPCShowScriptSeqPointer;
                }
            }
            public MSeq<string> NPCScript
            {
                get
                {
                    if (NPCScriptPointer == null)
                    {
                        NPCScriptPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 18)));
                    }
                    return NPCScriptPointer;
                }
            }
            public string NPCAtlas
            {
                get
                {
                    if (NPCAtlasPointer == null)
                    {
                        NPCAtlasPointer = RowDataProxy.GetValueString(RowDataPtr, 19);
                    }
                    return NPCAtlasPointer;
                }
            }
            public string NPCIcon
            {
                get
                {
                    if (NPCIconPointer == null)
                    {
                        NPCIconPointer = RowDataProxy.GetValueString(RowDataPtr, 20);
                    }
                    return NPCIconPointer;
                }
            }
            public int UmbrellaInRain
            {
                get
                {
                    if (!UmbrellaInRainPointer.HasValue)
                    {
                        UmbrellaInRainPointer = RowDataProxy.GetValueInt(RowDataPtr, 21);
                    }
                    return UmbrellaInRainPointer.Value;
                }
            }
            public int EntityID
            {
                get
                {
                    if (!EntityIDPointer.HasValue)
                    {
                        EntityIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 22);
                    }
                    return EntityIDPointer.Value;
                }
            }
            public float Scale
            {
                get
                {
                    if (!ScalePointer.HasValue)
                    {
                        // Scale is the first float column (23); it is cached in a Nullable<float>
                        // so a stored 0 is not fetched again.
                        ScalePointer = RowDataProxy.GetValueFloat(RowDataPtr, 23);
                    }
                    return ScalePointer.Value;
                }
            }
            public int IsDynamicNpc
            {
                get
                {
                    if (!IsDynamicNpcPointer.HasValue)
                    {
                        // Although its name reads like a flag, this column is fetched with
                        // GetValueInt and returned as an int, not a bool; IsSqure (column 25) and
                        // NeedTransparent (column 39) work the same way.
                        IsDynamicNpcPointer = RowDataProxy.GetValueInt(RowDataPtr, 24);
                    }
                    return IsDynamicNpcPointer.Value;
                }
            }
            public int IsSqure
            {
                get
                {
                    if (!IsSqurePointer.HasValue)
                    {
                        IsSqurePointer = RowDataProxy.GetValueInt(RowDataPtr, 25);
                    }
                    return IsSqurePointer.Value;
                }
            }
            public bool IsConcealName
            {
                get
                {
                    if (!IsConcealNamePointer.HasValue)
                    {
                        IsConcealNamePointer = RowDataProxy.GetValueBool(RowDataPtr, 26);
                    }
                    return IsConcealNamePointer.Value;
                }
            }
            public bool FaceToPlayer
            {
                get
                {
                    if (!FaceToPlayerPointer.HasValue)
                    {
                        FaceToPlayerPointer = RowDataProxy.GetValueBool(RowDataPtr, 27);
                    }
                    return FaceToPlayerPointer.Value;
                }
            }
            public bool ShowModel
            {
                get
                {
                    if (!ShowModelPointer.HasValue)
                    {
                        ShowModelPointer = RowDataProxy.GetValueBool(RowDataPtr, 28);
                    }
                    return ShowModelPointer.Value;
                }
            }
            public MSeq<float> TalkRTOffset
            {
                get
                {
                    if (TalkRTOffsetPointer == null)
                    {
                        // Float sequences go through FloatSequence and are converted once to an
                        // MSeq<float>, cached like the string sequences.
                        TalkRTOffsetPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 29)));
                    }
                    return TalkRTOffsetPointer;
                }
            }
            public MSeq<float> NpcShowTime
            {
                get
                {
                    if (NpcShowTimePointer == null)
                    {
                        NpcShowTimePointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 30)));
                    }
                    return NpcShowTimePointer;
                }
            }
            public MSeq<float> ShowUpInterval
            {
                get
                {
                    if (ShowUpIntervalPointer == null)
                    {
                        ShowUpIntervalPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 31)));
                    }
                    return ShowUpIntervalPointer;
                }
            }
            public int ElfID
            {
                get
                {
                    if (!ElfIDPointer.HasValue)
                    {
                        ElfIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 32);
                    }
                    return ElfIDPointer.Value;
                }
            }
            public bool IsDanceNpc
            {
                get
                {
                    if (!IsDanceNpcPointer.HasValue)
                    {
                        // Unlike IsDynamicNpc, this column is read as a bool; the backing field
                        // type matches the getter used.
                        IsDanceNpcPointer = RowDataProxy.GetValueBool(RowDataPtr, 33);
                    }
                    return IsDanceNpcPointer.Value;
                }
            }
            public int DialogAnim
            {
                get
                {
                    if (!DialogAnimPointer.HasValue)
                    {
                        DialogAnimPointer = RowDataProxy.GetValueInt(RowDataPtr, 34);
                    }
                    return DialogAnimPointer.Value;
                }
            }
            public int[] NpcFunctionIdBackup
            {
                get
                {
                    if (NpcFunctionIdBackupPointer == null)
                    {
                        // Column 35, converted to a separate array from NpcFunctionId (column 3);
                        // the two properties never share an instance.
                        NpcFunctionIdBackupPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 35)));
                    }
                    return NpcFunctionIdBackupPointer;
                }
            }
            public MSeq<string> NPCRangeCheckScript
            {
                get
                {
                    if (NPCRangeCheckScriptPointer == null)
                    {
                        // Reads column 42 although it is declared among the column 35 to 37
                        // properties. The buff and timing columns 36 to 39 come first in the
                        // table, then the command scripts at 40 and 41, this script at 42 and the
                        // float sequence at 43.
                        NPCRangeCheckScriptPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 42)));
                    }
                    return NPCRangeCheckScriptPointer;
                }
            }
            public int[] AppearBuffs
            {
                get
                {
                    if (AppearBuffsPointer == null)
                    {
                        AppearBuffsPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 36)));
                    }
                    return AppearBuffsPointer;
                }
            }
            public int[] DisappearBuffs
            {
                get
                {
                    if (DisappearBuffsPointer == null)
                    {
                        DisappearBuffsPointer = Ptr2Value.VectorToArray(new ROGameLibs.IntVector(RowDataProxy.GetValueIntVector(RowDataPtr, 37)));
                    }
                    return DisappearBuffsPointer;
                }
            }
            public float DisappearTime
            {
                get
                {
                    if (!DisappearTimePointer.HasValue)
                    {
                        // DisappearTime is a float column (38), cached in a Nullable<float>.
                        DisappearTimePointer = RowDataProxy.GetValueFloat(RowDataPtr, 38);
                    }
                    return DisappearTimePointer.Value;
                }
            }
            public int NeedTransparent
            {
                get
                {
                    if (!NeedTransparentPointer.HasValue)
                    {
                        NeedTransparentPointer = RowDataProxy.GetValueInt(RowDataPtr, 39);
                    }
                    return NeedTransparentPointer.Value;
                }
            }
            public MSeq<string> DisappearCommandScript
            {
                get
                {
                    if (DisappearCommandScriptPointer == null)
                    {
                        DisappearCommandScriptPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 40)));
                    }
                    return DisappearCommandScriptPointer;
                }
            }
            public MSeq<string> AppearCommandScript
            {
                get
                {
                    if (AppearCommandScriptPointer == null)
                    {
                        AppearCommandScriptPointer = Ptr2Value.SequenceToMSeq(new StringSequence(RowDataProxy.GetValueStringSequence(RowDataPtr, 41)));
                    }
                    return AppearCommandScriptPointer;
                }
            }
            public MSeq<float> NPCRangeCheckCV
            {
                get
                {
                    if (NPCRangeCheckCVPointer == null)
                    {
                        // Float sequence at column 43, converted once to an MSeq<float>.
                        NPCRangeCheckCVPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 43)));
                    }
                    return NPCRangeCheckCVPointer;
                }
            }
            public bool NPCSelectHide
            {
                get
                {
                    if (!NPCSelectHidePointer.HasValue)
                    {
                        NPCSelectHidePointer = RowDataProxy.GetValueBool(RowDataPtr, 44);
                    }
                    return NPCSelectHidePointer.Value;
                }
            }
            public int MapIconControl
            {
                get
                {
                    if (!MapIconControlPointer.HasValue)
                    {
                        MapIconControlPointer = RowDataProxy.GetValueInt(RowDataPtr, 45);
                    }
                    return MapIconControlPointer.Value;
                }
            }
            public int MapIconWeight
            {
                get
                {
                    if (!MapIconWeightPointer.HasValue)
                    {
                        // Column 46 is the highest index RowData reads; columns 0 to 46 are each
                        // read by exactly one property.
                        MapIconWeightPointer = RowDataProxy.GetValueInt(RowDataPtr, 46);
                    }
                    return MapIconWeightPointer.Value;
                }
            }
        }

        /// <summary>
        /// Cache of RowData objects indexed by row position. It is null until the first indexed
        /// access and again after OnClear. Slots stay null until their row is requested, so a table
        /// of 1000 rows where only rows 3 and 7 were read holds just two RowData objects.
        /// </summary>
        RowData[] _rows = null;

        public static NpcTableEditor singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Created during type initialization. singleton always returns this same instance, so
        /// every caller shares its row cache.
        /// </summary>
        static readonly NpcTableEditor _singleton = new NpcTableEditor();


        /// <summary>
        /// Allocates the cache sized to Size as it is at this moment. The early return keeps an
        /// existing cache and its filled slots intact.
        /// </summary>
        void InitRows()
        {
            if (_rows != null)
            {
                return;
            }
            uint size = this.Size;
            _rows = new RowData[size];
        }
        /// <summary>
        /// Signed entry point. Negative positions are logged with the table name and yield null;
        /// any other value is cast to uint and passes through the unsigned indexer's bounds check.
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                else
                {
                    return this[(uint)idx];
                }
            }
        }
        public RowData this[uint idx]
        {
            get
            {
                // The bounds check runs before the cache is touched, so an out-of-range request
                // never allocates the array. With Size 5, idx 5 logs an error and returns null,
                // while idx 4 is the last valid row.
                if (idx >= this.Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                // The cache is created lazily here rather than in a constructor, so the array is
                // sized from the table's Size at first use.
                if (_rows == null)
                {
                    InitRows();
                }
                // The first request for a position builds its RowData and stores it. Later
                // requests for the same idx return that instance, together with any columns it has
                // already cached.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }
        public override string FileName
        {
            get
            {
                // This name appears in the error messages logged by both indexers.
                return "NpcTable";
            }
        }

        public override void OnClear()
        {
            // The row cache is dropped before the base clear, so no RowData built on the old table
            // data is returned later. The next indexed access reallocates the array from the
            // current Size.
            _rows = null;
            base.OnClear();
        }

        public RowData GetById(int key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0)
            {
                return null;
            }
            // The native lookup maps the key to a row position, and a negative result is treated
            // as no match, so null is returned. A found position goes through the uint indexer, so
            // it is bounds-checked and its RowData is cached like any positional access.
            int idx = TableDataProxy.GetRowIDByINT(tableDataPtr, key);
            if (idx >= 0)
            {
                return this[(uint)idx];
            }
            return null;
        }
    }
}
