/*
 * Exposes the rows of the table named "SceneTable" as typed objects that read their values only
 * when asked, over a table handle held by the base class. Callers go through the shared singleton
 * and fetch a row either by position, through one of the two indexers, or by key, through GetByID.
 * GetByID asks the native table for the row position of a key and then goes through the same
 * indexer. The indexer allocates a row cache sized by Size on first use and builds each RowData
 * only when its index is first requested. Each RowData keeps a row handle and reads a column by
 * fixed index the first time its property is read, keeping the result for later reads. OnClear
 * drops the row cache, so later reads rebuild it from the table as it then stands.
 */
using MoonCommonLib;
using ROGameLibs;
using System.Runtime;

namespace ZalnoRel
{
    /// <summary>
    /// Size, tableDataPtr and the base OnClear are not declared in this class and are used as
    /// inherited members. This class adds only row caching, bounds checks and lookup by key on top
    /// of them.
    /// </summary>
    public class SceneTableEditor : IMCppEditorTable
    {
        #region 基础代码
        /// <summary>
        /// Every caller gets the one instance created by _singleton, and with it the one row cache.
        /// Clearing through any holder therefore clears it for all of them.
        /// </summary>
        public static SceneTableEditor singleton
        {
            get { return _singleton; }
        }

        /// <summary>
        /// One row of the table. The constructor fetches the row handle once, and each property
        /// then reads its own column from that handle by a fixed index from 0 to 60. Those indices
        /// must follow the column order of the table data: inserting or moving a column shifts
        /// every later getter onto the wrong column unless each index is renumbered.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle taken in the constructor; every column read below goes through it. Only
            /// the constructor assigns it, because the setter is private.
            /// </summary>
            private ROGameLibs.TableDataRowValue RowDataPtr { get; set; }
    
            /// <summary>
            /// rowNum is a zero-based position within the table, not the row's ID. The indexer
            /// passes a position it has already checked against Size, so constructing a RowData
            /// directly skips that bounds check.
            /// </summary>
            public RowData(uint rowNum, ROGameLibs.TableData tableDataPtr)
            {
                RowDataPtr = ROGameLibs.TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
            
            /// <summary>
            /// A null value means column 0 has not been read yet. The cache is never reset, so a
            /// RowData keeps the values it first read even after the editor is cleared and the
            /// table reloaded.
            /// </summary>
            private uint? IDPointer;
            public uint ID
            {
                get
                {
                    // Only the first read calls into the native side: column 0 is fetched as a
                    // uint and stored, and later reads return the stored value.
                    if (!IDPointer.HasValue)
                    {
                        IDPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 0);
                    }
                    return IDPointer.Value;
                }
            }
            /// <summary>
            /// Value-typed columns all follow this pattern: a nullable field starts empty, is
            /// filled by the first get and is then returned as is. The getter's return type must
            /// match the proxy call used, here GetValueUInt for a uint.
            /// </summary>
            private uint? SceneTypePointer;
            public uint SceneType
            {
                get
                {
                    if (!SceneTypePointer.HasValue)
                    {
                        SceneTypePointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 1);
                    }
                    return SceneTypePointer.Value;
                }
            }
            /// <summary>
            /// StageType uses GetValueInt and returns a signed int, while the two columns before it
            /// are read as uint. Changing a column's type means changing both the proxy call and
            /// the nullable field.
            /// </summary>
            private int? StageTypePointer;
            public int StageType
            {
                get
                {
                    if (!StageTypePointer.HasValue)
                    {
                        StageTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 2);
                    }
                    return StageTypePointer.Value;
                }
            }
            /// <summary>
            /// Columns of reference type use null to mean "not read yet" instead of a nullable
            /// wrapper. If the read itself yields null, nothing is cached, and each later get reads
            /// column 3 again.
            /// </summary>
            private string SceneCfgFilePointer;
            public string SceneCfgFile
            {
                get
                {
                    if (SceneCfgFilePointer == null)
                    {
                        SceneCfgFilePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 3);
                    }
                    return SceneCfgFilePointer;
                }
            }
            private string[] SceneUnityFilePointer;
            public string[] SceneUnityFile
            {
                get
                {
                    if (SceneUnityFilePointer == null)
                    {
                        // Column 4 arrives as a native vector handle. It is wrapped in
                        // StringVector and turned into a string[] by Ptr2Value.VectorToArray. The
                        // array stored here is returned on every later read, so writing into its
                        // elements changes what every later reader of this row sees.
                        SceneUnityFilePointer = Ptr2Value.VectorToArray(new StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
                    }
                    return SceneUnityFilePointer;
                }
            }
            private int? ViewTypePointer;
            public int ViewType
            {
                get
                {
                    if (!ViewTypePointer.HasValue)
                    {
                        ViewTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 5);
                    }
                    return ViewTypePointer.Value;
                }
            }
            private int? ViewGridLenPointer;
            public int ViewGridLen
            {
                get
                {
                    if (!ViewGridLenPointer.HasValue)
                    {
                        ViewGridLenPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 6);
                    }
                    return ViewGridLenPointer.Value;
                }
            }
            private string SceneGridFilePointer;
            public string SceneGridFile
            {
                get
                {
                    if (SceneGridFilePointer == null)
                    {
                        // Columns 7, 8, 13 and 14 are plain text columns read directly with
                        // GetValueString. They differ from columns 19, 20, 21 and 56, which hold
                        // pool ids that are resolved to text.
                        SceneGridFilePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 7);
                    }
                    return SceneGridFilePointer;
                }
            }
            private string SceneAIFilePointer;
            public string SceneAIFile
            {
                get
                {
                    if (SceneAIFilePointer == null)
                    {
                        SceneAIFilePointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 8);
                    }
                    return SceneAIFilePointer;
                }
            }
            private uint[] LoadingTipsPointer;
            public uint[] LoadingTips
            {
                get
                {
                    if (LoadingTipsPointer == null)
                    {
                        // Column 9 is a vector of unsigned ints. It goes through UIntVector and
                        // the same VectorToArray helper as the string vectors, giving a uint[].
                        LoadingTipsPointer = Ptr2Value.VectorToArray(new UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 9)));
                    }
                    return LoadingTipsPointer;
                }
            }
            private string[] LoadingPicPointer;
            public string[] LoadingPic
            {
                get
                {
                    if (LoadingPicPointer == null)
                    {
                        LoadingPicPointer = Ptr2Value.VectorToArray(new StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 10)));
                    }
                    return LoadingPicPointer;
                }
            }
            private int? SyncModePointer;
            public int SyncMode
            {
                get
                {
                    if (!SyncModePointer.HasValue)
                    {
                        SyncModePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 11);
                    }
                    return SyncModePointer.Value;
                }
            }
            private int? LineRoleCountPointer;
            public int LineRoleCount
            {
                get
                {
                    if (!LineRoleCountPointer.HasValue)
                    {
                        // LineRoleCount is column 12. Columns 36 to 38 further down hold the
                        // related LineWarningRoleNum, LineThresholdRoleNum and LineRecycleRoleNum
                        // values, each read on its own as an int.
                        LineRoleCountPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 12);
                    }
                    return LineRoleCountPointer.Value;
                }
            }
            private string BGMPointer;
            public string BGM
            {
                get
                {
                    if (BGMPointer == null)
                    {
                        BGMPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 13);
                    }
                    return BGMPointer;
                }
            }
            private string EnvironmentSoundPointer;
            public string EnvironmentSound
            {
                get
                {
                    if (EnvironmentSoundPointer == null)
                    {
                        EnvironmentSoundPointer = ROGameLibs.RowDataProxy.GetValueString(RowDataPtr, 14);
                    }
                    return EnvironmentSoundPointer;
                }
            }
            private string[] MapNamePointer;
            public string[] MapName
            {
                get
                {
                    if (MapNamePointer == null)
                    {
                        MapNamePointer = Ptr2Value.VectorToArray(new StringVector(ROGameLibs.RowDataProxy.GetValueStringVector(RowDataPtr, 15)));
                    }
                    return MapNamePointer;
                }
            }
            private float[] MapSizePointer;
            public float[] MapSize
            {
                get
                {
                    if (MapSizePointer == null)
                    {
                        // Column 16 is a flat float vector, wrapped in FloatVector and returned as
                        // a float[]. ReviveSceneFace and ReviveSceneCamera read columns 31 and 32
                        // the same way.
                        MapSizePointer = Ptr2Value.VectorToArray(new FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 16)));
                    }
                    return MapSizePointer;
                }
            }
            private MoonCommonLib.MSeqList<float> MapSizeChangePointer;
            public MoonCommonLib.MSeqList<float> MapSizeChange
            {
                get
                {
                    if (MapSizeChangePointer == null)
                    {
                        // Column 17 holds a vector of float sequences. It is wrapped as
                        // FloatSequenceVector and turned into an MSeqList<float> by
                        // Ptr2Value.SequenceVectorToMSeqList. MapOffset, StartPos,
                        // ReviveScenePosition and EventTriggerPoint read their columns the same
                        // way.
                        MapSizeChangePointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 17)));
                    }
                    return MapSizeChangePointer;
                }
            }
            private MoonCommonLib.MSeqList<float> MapOffsetPointer;
            public MoonCommonLib.MSeqList<float> MapOffset
            {
                get
                {
                    if (MapOffsetPointer == null)
                    {
                        MapOffsetPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 18)));
                    }
                    return MapOffsetPointer;
                }
            }
            private string MapEntryNamePointer;
            public string MapEntryName
            {
                get
                {
                    if (MapEntryNamePointer == null)
                    {
                        // This column stores a uint string-pool id, not text. The id is read and
                        // then looked up in the shared StringPoolManager. MiniMap, MiniMapName and
                        // Comment use the same two steps. Only the resulting string is cached, so
                        // if GetString yields null, both steps run again on the next read.
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 19);
                        MapEntryNamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return MapEntryNamePointer;
                }
            }
            private string MiniMapPointer;
            public string MiniMap
            {
                get
                {
                    if (MiniMapPointer == null)
                    {
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 20);
                        MiniMapPointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return MiniMapPointer;
                }
            }
            private string MiniMapNamePointer;
            public string MiniMapName
            {
                get
                {
                    if (MiniMapNamePointer == null)
                    {
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 21);
                        MiniMapNamePointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return MiniMapNamePointer;
                }
            }
            private float? MiniMapSizePointer;
            public float MiniMapSize
            {
                get
                {
                    if (!MiniMapSizePointer.HasValue)
                    {
                        // Float columns use GetValueFloat with a float? cache. MiniMapSize, CamDis
                        // and the face angles at columns 25, 26, 34 and 35 all follow this
                        // pattern.
                        MiniMapSizePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 22);
                    }
                    return MiniMapSizePointer.Value;
                }
            }
            private float? CamDisPointer;
            public float CamDis
            {
                get
                {
                    if (!CamDisPointer.HasValue)
                    {
                        CamDisPointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 23);
                    }
                    return CamDisPointer.Value;
                }
            }
            private MoonCommonLib.MSeqList<float> StartPosPointer;
            public MoonCommonLib.MSeqList<float> StartPos
            {
                get
                {
                    if (StartPosPointer == null)
                    {
                        StartPosPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 24)));
                    }
                    return StartPosPointer;
                }
            }
            private float? StartFacePointer;
            public float StartFace
            {
                get
                {
                    if (!StartFacePointer.HasValue)
                    {
                        StartFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 25);
                    }
                    return StartFacePointer.Value;
                }
            }
            private float? StartCamFacePointer;
            public float StartCamFace
            {
                get
                {
                    if (!StartCamFacePointer.HasValue)
                    {
                        StartCamFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 26);
                    }
                    return StartCamFacePointer.Value;
                }
            }
            private bool? IsStaticScenePointer;
            public bool IsStaticScene
            {
                get
                {
                    if (!IsStaticScenePointer.HasValue)
                    {
                        // Boolean columns read through GetValueBool. The bool? cache tells an
                        // unread column apart from a stored false, which a plain bool field could
                        // not do.
                        IsStaticScenePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 27);
                    }
                    return IsStaticScenePointer.Value;
                }
            }
            private int? ReviveTypePointer;
            public int ReviveType
            {
                get
                {
                    if (!ReviveTypePointer.HasValue)
                    {
                        ReviveTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 28);
                    }
                    return ReviveTypePointer.Value;
                }
            }
            private MoonCommonLib.MSeqList<int> ReviveCostPointer;
            public MoonCommonLib.MSeqList<int> ReviveCost
            {
                get
                {
                    if (ReviveCostPointer == null)
                    {
                        // Column 29 is a vector of int sequences, so it goes through
                        // IntSequenceVector and yields an MSeqList<int> rather than the float form
                        // used by the position columns.
                        ReviveCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(ROGameLibs.RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 29)));
                    }
                    return ReviveCostPointer;
                }
            }
            private MoonCommonLib.MSeqList<float> ReviveScenePositionPointer;
            public MoonCommonLib.MSeqList<float> ReviveScenePosition
            {
                get
                {
                    if (ReviveScenePositionPointer == null)
                    {
                        ReviveScenePositionPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 30)));
                    }
                    return ReviveScenePositionPointer;
                }
            }
            private float[] ReviveSceneFacePointer;
            public float[] ReviveSceneFace
            {
                get
                {
                    if (ReviveSceneFacePointer == null)
                    {
                        ReviveSceneFacePointer = Ptr2Value.VectorToArray(new FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 31)));
                    }
                    return ReviveSceneFacePointer;
                }
            }
            private float[] ReviveSceneCameraPointer;
            public float[] ReviveSceneCamera
            {
                get
                {
                    if (ReviveSceneCameraPointer == null)
                    {
                        ReviveSceneCameraPointer = Ptr2Value.VectorToArray(new FloatVector(ROGameLibs.RowDataProxy.GetValueFloatVector(RowDataPtr, 32)));
                    }
                    return ReviveSceneCameraPointer;
                }
            }
            private MoonCommonLib.MSeq<float> LandPosPointer;
            public MoonCommonLib.MSeq<float> LandPos
            {
                get
                {
                    if (LandPosPointer == null)
                    {
                        // Column 33 is a single float sequence rather than a vector of them. It
                        // therefore goes through FloatSequence and Ptr2Value.SequenceToMSeq and
                        // comes back as MSeq<float>, not MSeqList<float>.
                        LandPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(ROGameLibs.RowDataProxy.GetValueFloatSequence(RowDataPtr, 33)));
                    }
                    return LandPosPointer;
                }
            }
            private float? LandFacePointer;
            public float LandFace
            {
                get
                {
                    if (!LandFacePointer.HasValue)
                    {
                        LandFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 34);
                    }
                    return LandFacePointer.Value;
                }
            }
            private float? LandCamFacePointer;
            public float LandCamFace
            {
                get
                {
                    if (!LandCamFacePointer.HasValue)
                    {
                        LandCamFacePointer = ROGameLibs.RowDataProxy.GetValueFloat(RowDataPtr, 35);
                    }
                    return LandCamFacePointer.Value;
                }
            }
            private int? LineWarningRoleNumPointer;
            public int LineWarningRoleNum
            {
                get
                {
                    if (!LineWarningRoleNumPointer.HasValue)
                    {
                        LineWarningRoleNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 36);
                    }
                    return LineWarningRoleNumPointer.Value;
                }
            }
            private int? LineThresholdRoleNumPointer;
            public int LineThresholdRoleNum
            {
                get
                {
                    if (!LineThresholdRoleNumPointer.HasValue)
                    {
                        LineThresholdRoleNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 37);
                    }
                    return LineThresholdRoleNumPointer.Value;
                }
            }
            private int? LineRecycleRoleNumPointer;
            public int LineRecycleRoleNum
            {
                get
                {
                    if (!LineRecycleRoleNumPointer.HasValue)
                    {
                        LineRecycleRoleNumPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 38);
                    }
                    return LineRecycleRoleNumPointer.Value;
                }
            }
            private int? IsNeedStorePointer;
            public int IsNeedStore
            {
                get
                {
                    if (!IsNeedStorePointer.HasValue)
                    {
                        // Although the name reads like a flag, column 39 is read with GetValueInt
                        // and returned as an int, not a bool. Forbid3D, CanMnMapNav and
                        // MerceneryNotAllow at columns 55, 57 and 59 are ints in the same way.
                        IsNeedStorePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 39);
                    }
                    return IsNeedStorePointer.Value;
                }
            }
            private bool? VehiclePointer;
            public bool Vehicle
            {
                get
                {
                    if (!VehiclePointer.HasValue)
                    {
                        VehiclePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 40);
                    }
                    return VehiclePointer.Value;
                }
            }
            private bool? VehicleFlyPointer;
            public bool VehicleFly
            {
                get
                {
                    if (!VehicleFlyPointer.HasValue)
                    {
                        VehicleFlyPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 41);
                    }
                    return VehicleFlyPointer.Value;
                }
            }
            private uint[] IsHudWordMaskPointer;
            public uint[] IsHudWordMask
            {
                get
                {
                    if (IsHudWordMaskPointer == null)
                    {
                        // Column 42 is a uint vector read like LoadingTips, so the property
                        // returns the whole array rather than a single mask value.
                        IsHudWordMaskPointer = Ptr2Value.VectorToArray(new UIntVector(ROGameLibs.RowDataProxy.GetValueUIntVector(RowDataPtr, 42)));
                    }
                    return IsHudWordMaskPointer;
                }
            }
            private int? FirstInCutscenePointer;
            public int FirstInCutscene
            {
                get
                {
                    if (!FirstInCutscenePointer.HasValue)
                    {
                        FirstInCutscenePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 43);
                    }
                    return FirstInCutscenePointer.Value;
                }
            }
            private int? SceneUiIdPointer;
            public int SceneUiId
            {
                get
                {
                    if (!SceneUiIdPointer.HasValue)
                    {
                        SceneUiIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 44);
                    }
                    return SceneUiIdPointer.Value;
                }
            }
            private bool? CanAutoPathPointer;
            public bool CanAutoPath
            {
                get
                {
                    if (!CanAutoPathPointer.HasValue)
                    {
                        CanAutoPathPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 45);
                    }
                    return CanAutoPathPointer.Value;
                }
            }
            private int? CamConfigPointer;
            public int CamConfig
            {
                get
                {
                    if (!CamConfigPointer.HasValue)
                    {
                        CamConfigPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 46);
                    }
                    return CamConfigPointer.Value;
                }
            }
            private bool? GatheringNavPointer;
            public bool GatheringNav
            {
                get
                {
                    if (!GatheringNavPointer.HasValue)
                    {
                        GatheringNavPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 47);
                    }
                    return GatheringNavPointer.Value;
                }
            }
            private int? PublicSceneIDPointer;
            public int PublicSceneID
            {
                get
                {
                    if (!PublicSceneIDPointer.HasValue)
                    {
                        PublicSceneIDPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 48);
                    }
                    return PublicSceneIDPointer.Value;
                }
            }
            private int? TeamSyncIntervalPointer;
            public int TeamSyncInterval
            {
                get
                {
                    if (!TeamSyncIntervalPointer.HasValue)
                    {
                        TeamSyncIntervalPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 49);
                    }
                    return TeamSyncIntervalPointer.Value;
                }
            }
            private uint? RecommendLevelPointer;
            public uint RecommendLevel
            {
                get
                {
                    if (!RecommendLevelPointer.HasValue)
                    {
                        RecommendLevelPointer = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 50);
                    }
                    return RecommendLevelPointer.Value;
                }
            }
            private MoonCommonLib.MSeqList<float> EventTriggerPointPointer;
            public MoonCommonLib.MSeqList<float> EventTriggerPoint
            {
                get
                {
                    if (EventTriggerPointPointer == null)
                    {
                        EventTriggerPointPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(ROGameLibs.RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 51)));
                    }
                    return EventTriggerPointPointer;
                }
            }
            private bool? BattleVehiclePointer;
            public bool BattleVehicle
            {
                get
                {
                    if (!BattleVehiclePointer.HasValue)
                    {
                        BattleVehiclePointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 52);
                    }
                    return BattleVehiclePointer.Value;
                }
            }
            private bool? ForceFollowPointer;
            public bool ForceFollow
            {
                get
                {
                    if (!ForceFollowPointer.HasValue)
                    {
                        ForceFollowPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 53);
                    }
                    return ForceFollowPointer.Value;
                }
            }
            private int? SceneEnterTypePointer;
            public int SceneEnterType
            {
                get
                {
                    if (!SceneEnterTypePointer.HasValue)
                    {
                        SceneEnterTypePointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 54);
                    }
                    return SceneEnterTypePointer.Value;
                }
            }
            private int? Forbid3DPointer;
            public int Forbid3D
            {
                get
                {
                    if (!Forbid3DPointer.HasValue)
                    {
                        Forbid3DPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 55);
                    }
                    return Forbid3DPointer.Value;
                }
            }
            private string CommentPointer;
            public string Comment
            {
                get
                {
                    if (CommentPointer == null)
                    {
                        var id = ROGameLibs.RowDataProxy.GetValueUInt(RowDataPtr, 56);
                        // Column 56 is a pool id like MapEntryName. The text shown to callers
                        // comes from StringPoolManager, not from the row itself.
                        CommentPointer = MSingleton<StringPoolManager>.singleton.GetString(id);
                    }
                    return CommentPointer;
                }
            }
            private int? CanMnMapNavPointer;
            public int CanMnMapNav
            {
                get
                {
                    if (!CanMnMapNavPointer.HasValue)
                    {
                        CanMnMapNavPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 57);
                    }
                    return CanMnMapNavPointer.Value;
                }
            }
            private bool? NotReconnectPointer;
            public bool NotReconnect
            {
                get
                {
                    if (!NotReconnectPointer.HasValue)
                    {
                        NotReconnectPointer = ROGameLibs.RowDataProxy.GetValueBool(RowDataPtr, 58);
                    }
                    return NotReconnectPointer.Value;
                }
            }
            private int? MerceneryNotAllowPointer;
            public int MerceneryNotAllow
            {
                get
                {
                    if (!MerceneryNotAllowPointer.HasValue)
                    {
                        MerceneryNotAllowPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 59);
                    }
                    return MerceneryNotAllowPointer.Value;
                }
            }
            private int? EnterCutSceneIdPointer;
            public int EnterCutSceneId
            {
                get
                {
                    if (!EnterCutSceneIdPointer.HasValue)
                    {
                        // Column 60 is the highest index this row type reads. A new table column
                        // needs its own property with index 61 here.
                        EnterCutSceneIdPointer = ROGameLibs.RowDataProxy.GetValueInt(RowDataPtr, 60);
                    }
                    return EnterCutSceneIdPointer.Value;
                }
            }
        }

        /// <summary>
        /// Row cache indexed by row position. It stays null until the first indexer call, and each
        /// slot stays null until that row is requested.
        /// </summary>
        private SceneTableEditor.RowData[] _rows = null;
        
        //创建数组
        private void InitRows()
        {
            // The guard makes repeated calls harmless. The uint indexer already checks _rows
            // before calling, so this returns early only for a second caller.
            if(_rows != null)
                return;
            // The array length is taken from Size at this moment. It stays fixed until OnClear
            // sets _rows back to null.
            uint rowNum = Size;
            _rows = new SceneTableEditor.RowData[rowNum];
        }
        
        public SceneTableEditor.RowData this[int idx]
        {
            get {
                // A negative position is logged with FileName and answered with null; for example,
                // this[-1] logs "SceneTable get idx[-1] < 0". Any non-negative int is cast to uint
                // and handed to the uint indexer, which does the upper-bound check. GetByID
                // reaches rows through this overload.
                if(idx < 0)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
                return this[(uint)idx];
            }
        }

        public SceneTableEditor.RowData this[uint idx]
        {
            get
            {
                // The upper-bound check runs before the cache is touched, so an out-of-range call
                // never allocates. With Size 10, index 9 is the last valid row and index 10 logs
                // and returns null. With Size 0, every index fails here.
                if (idx >= Size)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
                if(_rows == null)
                {
                    InitRows();
                }
                // Each row object is built on first request and then reused. Two reads of the same
                // index return the same RowData and share its column cache.
                if (_rows[idx] == null)
                {
                    _rows[idx] = new SceneTableEditor.RowData(idx, tableDataPtr);
                }
                return _rows[idx];
            }
        }

        /// <summary>
        /// Overrides the base member. Here it also prefixes both indexer error messages.
        /// </summary>
        public override string FileName
        {
            get { return "SceneTable"; } 
        }
        
        public override void OnClear()
        {
            // The row cache is dropped before the base clear runs, so the next index allocates a
            // fresh array sized by Size at that time. RowData objects already handed out are not
            // touched; they keep their row handles and cached values.
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Created when the type is initialized and never replaced, so singleton never returns
        /// null.
        /// </summary>
        private static readonly SceneTableEditor _singleton = new SceneTableEditor();

        #endregion

        #region 自定义代码
        public SceneTableEditor.RowData GetByID(uint key)
        {
            // An empty table returns null without calling the native lookup.
            if (Size == 0) return null;
            // The native lookup maps a key to a row position, and a negative result means no row
            // has that key. In that case the method returns null without logging. For a key found
            // at position 3, the result is this[3], the same cached RowData that a positional read
            // would give.
            int rowNum = ROGameLibs.TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (rowNum >= 0)
                return this[rowNum];
            else
                return null;
        }
        #endregion
    }

}
