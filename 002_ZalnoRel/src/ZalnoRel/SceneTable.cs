/*
 * Gives typed, lazily cached access to the rows of a scene configuration table held in native
 * table data. SceneTable is a single shared instance: its indexers create RowData wrappers on
 * demand and keep them in _rows. GetByID turns an ID key into a row index through TableDataProxy
 * and then goes through the same indexers. Each RowData property reads its column through
 * RowDataProxy on first access, turns native vectors and sequences into managed arrays or MSeq
 * types, and caches the result in a field. OnClear drops the row array, so the next indexed access
 * rebuilds it from the current Size.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// Relies on the inherited members Size, IsLoaded and tableDataPtr for bounds checks, on-demand
    /// loading and row lookup; SceneTable itself only adds row caching, typed columns and the
    /// FileName key.
    /// </summary>
    public class SceneTable : IMCppTable
    {
        /// <summary>
        /// Wrapper for one row; every property follows one pattern: log if _rowNum is not below the
        /// table's Size, read a fixed column index on first access, store it, and return the stored
        /// value afterwards. Column indexes run from 0 for ID to 58 for EnterCutSceneId in
        /// declaration order, so a new or moved column must keep its index in step with the table
        /// layout.
        /// </summary>
        public class RowData
        {
            /// <summary>
            /// Row handle fetched once in the constructor; every column read in this class goes
            /// through it rather than through the table.
            /// </summary>
            private TableDataRowValue RowDataPtr { get; set; }
            /// <summary>
            /// Kept only for the out-of-range check and the row number printed in the error
            /// messages.
            /// </summary>
            private uint _rowNum = 0;
            /// <summary>
            /// Each field named with the Pointer suffix is a per-column cache where null means "not
            /// read yet"; value-type columns use nullable types so that a real 0 or false is still
            /// cached and not read again.
            /// </summary>
            private uint? IDPointer = null;
            private uint? SceneTypePointer = null;
            private int? StageTypePointer = null;
            /// <summary>
            /// Reference-type caches (strings, arrays, MSeq lists) also use null as the unread
            /// marker, so if a proxy read yields null the column is read again on every access.
            /// </summary>
            private string SceneCfgFilePointer = null;
            private string[] SceneUnityFilePointer = null;
            private int? ViewTypePointer = null;
            private int? ViewGridLenPointer = null;
            private string SceneGridFilePointer = null;
            private string SceneAIFilePointer = null;
            private uint[] LoadingTipsPointer = null;
            private string[] LoadingPicPointer = null;
            private int? SyncModePointer = null;
            private int? LineRoleCountPointer = null;
            private string BGMPointer = null;
            private string EnvironmentSoundPointer = null;
            private string[] MapNamePointer = null;
            /// <summary>
            /// Holds the managed copy built from the native float vector; the same array instance
            /// is handed to every caller.
            /// </summary>
            private float[] MapSizePointer = null;
            /// <summary>
            /// MSeqList caches hold a list of float sequences built from a native sequence-vector
            /// column, as opposed to the flat arrays used for plain vectors.
            /// </summary>
            private MSeqList<float> MapSizeChangePointer = null;
            private MSeqList<float> MapOffsetPointer = null;
            private string MapEntryNamePointer = null;
            private string MiniMapPointer = null;
            private string MiniMapNamePointer = null;
            private float? MiniMapSizePointer = null;
            private float? CamDisPointer = null;
            private MSeqList<float> StartPosPointer = null;
            private float? StartFacePointer = null;
            private float? StartCamFacePointer = null;
            private bool? IsStaticScenePointer = null;
            private int? ReviveTypePointer = null;
            private MSeqList<int> ReviveCostPointer = null;
            private MSeqList<float> ReviveScenePositionPointer = null;
            private float[] ReviveSceneFacePointer = null;
            private float[] ReviveSceneCameraPointer = null;
            /// <summary>
            /// Unlike the MSeqList columns, this one caches a single sequence built by
            /// SequenceToMSeq.
            /// </summary>
            private MSeq<float> LandPosPointer = null;
            private float? LandFacePointer = null;
            private float? LandCamFacePointer = null;
            private int? LineWarningRoleNumPointer = null;
            private int? LineThresholdRoleNumPointer = null;
            private int? LineRecycleRoleNumPointer = null;
            private int? IsNeedStorePointer = null;
            private bool? VehiclePointer = null;
            private bool? VehicleFlyPointer = null;
            private uint[] IsHudWordMaskPointer = null;
            private int? FirstInCutscenePointer = null;
            private int? SceneUiIdPointer = null;
            private bool? CanAutoPathPointer = null;
            private int? CamConfigPointer = null;
            private bool? GatheringNavPointer = null;
            private int? PublicSceneIDPointer = null;
            private uint? RecommendLevelPointer = null;
            private MSeqList<float> EventTriggerPointPointer = null;
            private bool? BattleVehiclePointer = null;
            private int? SceneEnterTypePointer = null;
            private int? Forbid3DPointer = null;
            private string CommentPointer = null;
            private int? CanMnMapNavPointer = null;
            private bool? NotReconnectPointer = null;
            private int? MerceneryNotAllowPointer = null;
            private int? EnterCutSceneIdPointer = null;
            /// <summary>
            /// Only the row handle is taken here; no column is read until its property is first
            /// used.
            /// </summary>
            public RowData(uint rowNum, TableData tableDataPtr)
            {
                _rowNum = rowNum;
                RowDataPtr = TableDataProxy.GetRow(tableDataPtr, rowNum);
            }
			
			public uint ID
			{
				get
				{
					// The check only logs: with Size 10 and _rowNum 10 an error is written and the
					// read below still runs against the handle from the constructor. Every getter
					// in this class repeats it against the shared singleton, not the table that
					// created the row.
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ID out of index, rowNum={0}", _rowNum);
					}
					// Read once and kept; a RowData that outlives OnClear keeps returning this
					// cached value, because OnClear drops only the table's row array and not
					// existing wrappers.
					if(IDPointer == null) IDPointer = RowDataProxy.GetValueUInt(RowDataPtr, 0);
					return IDPointer.Value;
				}
			}
			public uint SceneType
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneType out of index, rowNum={0}", _rowNum);
					}
					if(SceneTypePointer == null) SceneTypePointer = RowDataProxy.GetValueUInt(RowDataPtr, 1);
					return SceneTypePointer.Value;
				}
			}
			public int StageType
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("StageType out of index, rowNum={0}", _rowNum);
					}
					// Signed column read with GetValueInt; the ID and SceneType columns use
					// GetValueUInt, so the proxy call must match each column's stored type.
					if(StageTypePointer == null) StageTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 2);
					return StageTypePointer.Value;
				}
			}
			public string SceneCfgFile
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneCfgFile out of index, rowNum={0}", _rowNum);
					}
					// Read directly as a string from the row, unlike MapEntryName and the other
					// pooled-string columns that store a numeric key.
					if(SceneCfgFilePointer == null) SceneCfgFilePointer = RowDataProxy.GetValueString(RowDataPtr, 3);
					return SceneCfgFilePointer;
				}
			}
			public string[] SceneUnityFile
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneUnityFile out of index, rowNum={0}", _rowNum);
					}
					// The native string-vector handle is wrapped in StringVector and copied into a
					// managed string[] by VectorToArray. Callers all share the cached array, so
					// changing its elements changes what later readers see.
					if(SceneUnityFilePointer == null) SceneUnityFilePointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 4)));
					return SceneUnityFilePointer;
				}
			}
			public int ViewType
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ViewType out of index, rowNum={0}", _rowNum);
					}
					if(ViewTypePointer == null) ViewTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 5);
					return ViewTypePointer.Value;
				}
			}
			public int ViewGridLen
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ViewGridLen out of index, rowNum={0}", _rowNum);
					}
					if(ViewGridLenPointer == null) ViewGridLenPointer = RowDataProxy.GetValueInt(RowDataPtr, 6);
					return ViewGridLenPointer.Value;
				}
			}
			public string SceneGridFile
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneGridFile out of index, rowNum={0}", _rowNum);
					}
					if(SceneGridFilePointer == null) SceneGridFilePointer = RowDataProxy.GetValueString(RowDataPtr, 7);
					return SceneGridFilePointer;
				}
			}
			public string SceneAIFile
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneAIFile out of index, rowNum={0}", _rowNum);
					}
					if(SceneAIFilePointer == null) SceneAIFilePointer = RowDataProxy.GetValueString(RowDataPtr, 8);
					return SceneAIFilePointer;
				}
			}
			public uint[] LoadingTips
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LoadingTips out of index, rowNum={0}", _rowNum);
					}
					// Same wrap-and-copy pattern with UIntVector, giving a uint[] that is cached
					// and shared.
					if(LoadingTipsPointer == null) LoadingTipsPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 9)));
					return LoadingTipsPointer;
				}
			}
			public string[] LoadingPic
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LoadingPic out of index, rowNum={0}", _rowNum);
					}
					if(LoadingPicPointer == null) LoadingPicPointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 10)));
					return LoadingPicPointer;
				}
			}
			public int SyncMode
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SyncMode out of index, rowNum={0}", _rowNum);
					}
					if(SyncModePointer == null) SyncModePointer = RowDataProxy.GetValueInt(RowDataPtr, 11);
					return SyncModePointer.Value;
				}
			}
			public int LineRoleCount
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LineRoleCount out of index, rowNum={0}", _rowNum);
					}
					if(LineRoleCountPointer == null) LineRoleCountPointer = RowDataProxy.GetValueInt(RowDataPtr, 12);
					return LineRoleCountPointer.Value;
				}
			}
			public string BGM
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("BGM out of index, rowNum={0}", _rowNum);
					}
					if(BGMPointer == null) BGMPointer = RowDataProxy.GetValueString(RowDataPtr, 13);
					return BGMPointer;
				}
			}
			public string EnvironmentSound
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("EnvironmentSound out of index, rowNum={0}", _rowNum);
					}
					if(EnvironmentSoundPointer == null) EnvironmentSoundPointer = RowDataProxy.GetValueString(RowDataPtr, 14);
					return EnvironmentSoundPointer;
				}
			}
			public string[] MapName
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MapName out of index, rowNum={0}", _rowNum);
					}
					if(MapNamePointer == null) MapNamePointer = Ptr2Value.VectorToArray(new StringVector(RowDataProxy.GetValueStringVector(RowDataPtr, 15)));
					return MapNamePointer;
				}
			}
			public float[] MapSize
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MapSize out of index, rowNum={0}", _rowNum);
					}
					// FloatVector column copied into a float[]; ReviveSceneFace and
					// ReviveSceneCamera below use the same conversion.
					if(MapSizePointer == null) MapSizePointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 16)));
					return MapSizePointer;
				}
			}
			public MSeqList<float> MapSizeChange
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MapSizeChange out of index, rowNum={0}", _rowNum);
					}
					// A float sequence-vector column is wrapped in FloatSequenceVector and turned
					// into an MSeqList<float> by SequenceVectorToMSeqList; StartPos, MapOffset,
					// ReviveScenePosition and EventTriggerPoint read the same way.
					if(MapSizeChangePointer == null) MapSizeChangePointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 17)));
					return MapSizeChangePointer;
				}
			}
			public MSeqList<float> MapOffset
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MapOffset out of index, rowNum={0}", _rowNum);
					}
					if(MapOffsetPointer == null) MapOffsetPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 18)));
					return MapOffsetPointer;
				}
			}
			public string MapEntryName
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MapEntryName out of index, rowNum={0}", _rowNum);
					}
					// The pooled-string form uses a block instead of the one-line check, but the
					// caching rule is the same: null means not yet resolved.
					if (MapEntryNamePointer == null)
					{
						// Column 19 holds a uint key, not text; StringPoolManager resolves it to
						// the string that is cached. MiniMap, MiniMapName and Comment use the same
						// two-step lookup.
						MapEntryNamePointer = MSingleton<StringPoolManager>.singleton.GetString(RowDataProxy.GetValueUInt(RowDataPtr, 19));
					}
					return MapEntryNamePointer;
				}
			}
			public string MiniMap
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MiniMap out of index, rowNum={0}", _rowNum);
					}
					if (MiniMapPointer == null)
					{
						// Column 20 is a pooled-string key resolved the same way as MapEntryName.
						MiniMapPointer = MSingleton<StringPoolManager>.singleton.GetString(RowDataProxy.GetValueUInt(RowDataPtr, 20));
					}
					return MiniMapPointer;
				}
			}
			public string MiniMapName
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MiniMapName out of index, rowNum={0}", _rowNum);
					}
					if (MiniMapNamePointer == null)
					{
						// Column 21 is another pooled-string key; the resolved string is cached,
						// not the key.
						MiniMapNamePointer = MSingleton<StringPoolManager>.singleton.GetString(RowDataProxy.GetValueUInt(RowDataPtr, 21));
					}
					return MiniMapNamePointer;
				}
			}
			public float MiniMapSize
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MiniMapSize out of index, rowNum={0}", _rowNum);
					}
					// Float columns are read with GetValueFloat and cached in a nullable float, so
					// a stored 0.0 is cached like any other value.
					if(MiniMapSizePointer == null) MiniMapSizePointer = RowDataProxy.GetValueFloat(RowDataPtr, 22);
					return MiniMapSizePointer.Value;
				}
			}
			public float CamDis
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CamDis out of index, rowNum={0}", _rowNum);
					}
					if(CamDisPointer == null) CamDisPointer = RowDataProxy.GetValueFloat(RowDataPtr, 23);
					return CamDisPointer.Value;
				}
			}
			public MSeqList<float> StartPos
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("StartPos out of index, rowNum={0}", _rowNum);
					}
					// The start position comes back as a list of float sequences, not a single
					// point; callers index into the MSeqList.
					if(StartPosPointer == null) StartPosPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 24)));
					return StartPosPointer;
				}
			}
			public float StartFace
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("StartFace out of index, rowNum={0}", _rowNum);
					}
					if(StartFacePointer == null) StartFacePointer = RowDataProxy.GetValueFloat(RowDataPtr, 25);
					return StartFacePointer.Value;
				}
			}
			public float StartCamFace
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("StartCamFace out of index, rowNum={0}", _rowNum);
					}
					if(StartCamFacePointer == null) StartCamFacePointer = RowDataProxy.GetValueFloat(RowDataPtr, 26);
					return StartCamFacePointer.Value;
				}
			}
			public bool IsStaticScene
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IsStaticScene out of index, rowNum={0}", _rowNum);
					}
					// Bool columns use GetValueBool; a cached false still counts as read because
					// the field is a nullable bool.
					if(IsStaticScenePointer == null) IsStaticScenePointer = RowDataProxy.GetValueBool(RowDataPtr, 27);
					return IsStaticScenePointer.Value;
				}
			}
			public int ReviveType
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ReviveType out of index, rowNum={0}", _rowNum);
					}
					if(ReviveTypePointer == null) ReviveTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 28);
					return ReviveTypePointer.Value;
				}
			}
			public MSeqList<int> ReviveCost
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ReviveCost out of index, rowNum={0}", _rowNum);
					}
					// The only integer sequence-vector column here, wrapped in IntSequenceVector
					// and converted to MSeqList<int>.
					if(ReviveCostPointer == null) ReviveCostPointer = Ptr2Value.SequenceVectorToMSeqList(new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(RowDataPtr, 29)));
					return ReviveCostPointer;
				}
			}
			public MSeqList<float> ReviveScenePosition
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ReviveScenePosition out of index, rowNum={0}", _rowNum);
					}
					if(ReviveScenePositionPointer == null) ReviveScenePositionPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 30)));
					return ReviveScenePositionPointer;
				}
			}
			public float[] ReviveSceneFace
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ReviveSceneFace out of index, rowNum={0}", _rowNum);
					}
					if(ReviveSceneFacePointer == null) ReviveSceneFacePointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 31)));
					return ReviveSceneFacePointer;
				}
			}
			public float[] ReviveSceneCamera
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("ReviveSceneCamera out of index, rowNum={0}", _rowNum);
					}
					if(ReviveSceneCameraPointer == null) ReviveSceneCameraPointer = Ptr2Value.VectorToArray(new FloatVector(RowDataProxy.GetValueFloatVector(RowDataPtr, 32)));
					return ReviveSceneCameraPointer;
				}
			}
			public MSeq<float> LandPos
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LandPos out of index, rowNum={0}", _rowNum);
					}
					// Wrapped in FloatSequence and turned into one MSeq<float> by SequenceToMSeq,
					// unlike the other position columns which are lists of sequences.
					if(LandPosPointer == null) LandPosPointer = Ptr2Value.SequenceToMSeq(new FloatSequence(RowDataProxy.GetValueFloatSequence(RowDataPtr, 33)));
					return LandPosPointer;
				}
			}
			public float LandFace
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LandFace out of index, rowNum={0}", _rowNum);
					}
					if(LandFacePointer == null) LandFacePointer = RowDataProxy.GetValueFloat(RowDataPtr, 34);
					return LandFacePointer.Value;
				}
			}
			public float LandCamFace
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LandCamFace out of index, rowNum={0}", _rowNum);
					}
					if(LandCamFacePointer == null) LandCamFacePointer = RowDataProxy.GetValueFloat(RowDataPtr, 35);
					return LandCamFacePointer.Value;
				}
			}
			public int LineWarningRoleNum
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LineWarningRoleNum out of index, rowNum={0}", _rowNum);
					}
					if(LineWarningRoleNumPointer == null) LineWarningRoleNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 36);
					return LineWarningRoleNumPointer.Value;
				}
			}
			public int LineThresholdRoleNum
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LineThresholdRoleNum out of index, rowNum={0}", _rowNum);
					}
					if(LineThresholdRoleNumPointer == null) LineThresholdRoleNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 37);
					return LineThresholdRoleNumPointer.Value;
				}
			}
			public int LineRecycleRoleNum
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("LineRecycleRoleNum out of index, rowNum={0}", _rowNum);
					}
					if(LineRecycleRoleNumPointer == null) LineRecycleRoleNumPointer = RowDataProxy.GetValueInt(RowDataPtr, 38);
					return LineRecycleRoleNumPointer.Value;
				}
			}
			public int IsNeedStore
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IsNeedStore out of index, rowNum={0}", _rowNum);
					}
					// Stored and read as an int column, while nearby flag columns such as 40 and
					// 41 are read as bool, so each getter must use the proxy call that matches its
					// column type.
					if(IsNeedStorePointer == null) IsNeedStorePointer = RowDataProxy.GetValueInt(RowDataPtr, 39);
					return IsNeedStorePointer.Value;
				}
			}
			public bool Vehicle
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Vehicle out of index, rowNum={0}", _rowNum);
					}
					if(VehiclePointer == null) VehiclePointer = RowDataProxy.GetValueBool(RowDataPtr, 40);
					return VehiclePointer.Value;
				}
			}
			public bool VehicleFly
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("VehicleFly out of index, rowNum={0}", _rowNum);
					}
					if(VehicleFlyPointer == null) VehicleFlyPointer = RowDataProxy.GetValueBool(RowDataPtr, 41);
					return VehicleFlyPointer.Value;
				}
			}
			public uint[] IsHudWordMask
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("IsHudWordMask out of index, rowNum={0}", _rowNum);
					}
					// uint vector column copied with VectorToArray like LoadingTips; the cached
					// uint[] is shared by all readers.
					if(IsHudWordMaskPointer == null) IsHudWordMaskPointer = Ptr2Value.VectorToArray(new UIntVector(RowDataProxy.GetValueUIntVector(RowDataPtr, 42)));
					return IsHudWordMaskPointer;
				}
			}
			public int FirstInCutscene
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("FirstInCutscene out of index, rowNum={0}", _rowNum);
					}
					if(FirstInCutscenePointer == null) FirstInCutscenePointer = RowDataProxy.GetValueInt(RowDataPtr, 43);
					return FirstInCutscenePointer.Value;
				}
			}
			public int SceneUiId
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneUiId out of index, rowNum={0}", _rowNum);
					}
					if(SceneUiIdPointer == null) SceneUiIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 44);
					return SceneUiIdPointer.Value;
				}
			}
			public bool CanAutoPath
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CanAutoPath out of index, rowNum={0}", _rowNum);
					}
					if(CanAutoPathPointer == null) CanAutoPathPointer = RowDataProxy.GetValueBool(RowDataPtr, 45);
					return CanAutoPathPointer.Value;
				}
			}
			public int CamConfig
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CamConfig out of index, rowNum={0}", _rowNum);
					}
					if(CamConfigPointer == null) CamConfigPointer = RowDataProxy.GetValueInt(RowDataPtr, 46);
					return CamConfigPointer.Value;
				}
			}
			public bool GatheringNav
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("GatheringNav out of index, rowNum={0}", _rowNum);
					}
					if(GatheringNavPointer == null) GatheringNavPointer = RowDataProxy.GetValueBool(RowDataPtr, 47);
					return GatheringNavPointer.Value;
				}
			}
			public int PublicSceneID
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("PublicSceneID out of index, rowNum={0}", _rowNum);
					}
					if(PublicSceneIDPointer == null) PublicSceneIDPointer = RowDataProxy.GetValueInt(RowDataPtr, 48);
					return PublicSceneIDPointer.Value;
				}
			}
			public uint RecommendLevel
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("RecommendLevel out of index, rowNum={0}", _rowNum);
					}
					if(RecommendLevelPointer == null) RecommendLevelPointer = RowDataProxy.GetValueUInt(RowDataPtr, 49);
					return RecommendLevelPointer.Value;
				}
			}
			public MSeqList<float> EventTriggerPoint
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("EventTriggerPoint out of index, rowNum={0}", _rowNum);
					}
					if(EventTriggerPointPointer == null) EventTriggerPointPointer = Ptr2Value.SequenceVectorToMSeqList(new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(RowDataPtr, 50)));
					return EventTriggerPointPointer;
				}
			}
			public bool BattleVehicle
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("BattleVehicle out of index, rowNum={0}", _rowNum);
					}
					if(BattleVehiclePointer == null) BattleVehiclePointer = RowDataProxy.GetValueBool(RowDataPtr, 51);
					return BattleVehiclePointer.Value;
				}
			}
			public int SceneEnterType
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("SceneEnterType out of index, rowNum={0}", _rowNum);
					}
					if(SceneEnterTypePointer == null) SceneEnterTypePointer = RowDataProxy.GetValueInt(RowDataPtr, 52);
					return SceneEnterTypePointer.Value;
				}
			}
			public int Forbid3D
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Forbid3D out of index, rowNum={0}", _rowNum);
					}
					if(Forbid3DPointer == null) Forbid3DPointer = RowDataProxy.GetValueInt(RowDataPtr, 53);
					return Forbid3DPointer.Value;
				}
			}
			public string Comment
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("Comment out of index, rowNum={0}", _rowNum);
					}
					if (CommentPointer == null)
					{
						// Column 54 is a pooled-string key resolved through StringPoolManager like
						// MapEntryName.
						CommentPointer = MSingleton<StringPoolManager>.singleton.GetString(RowDataProxy.GetValueUInt(RowDataPtr, 54));
					}
					return CommentPointer;
				}
			}
			public int CanMnMapNav
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("CanMnMapNav out of index, rowNum={0}", _rowNum);
					}
					if(CanMnMapNavPointer == null) CanMnMapNavPointer = RowDataProxy.GetValueInt(RowDataPtr, 55);
					return CanMnMapNavPointer.Value;
				}
			}
			public bool NotReconnect
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("NotReconnect out of index, rowNum={0}", _rowNum);
					}
					if(NotReconnectPointer == null) NotReconnectPointer = RowDataProxy.GetValueBool(RowDataPtr, 56);
					return NotReconnectPointer.Value;
				}
			}
			public int MerceneryNotAllow
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("MerceneryNotAllow out of index, rowNum={0}", _rowNum);
					}
					if(MerceneryNotAllowPointer == null) MerceneryNotAllowPointer = RowDataProxy.GetValueInt(RowDataPtr, 57);
					return MerceneryNotAllowPointer.Value;
				}
			}
			public int EnterCutSceneId
			{
				get
				{
					if (SceneTable.singleton.Size <= _rowNum)
					{
						MSingleton<MDebug>.singleton.AddErrorLogF("EnterCutSceneId out of index, rowNum={0}", _rowNum);
					}
					// Highest column index in the row (58); a column added after this one would
					// take index 59.
					if(EnterCutSceneIdPointer == null) EnterCutSceneIdPointer = RowDataProxy.GetValueInt(RowDataPtr, 58);
					return EnterCutSceneIdPointer.Value;
				}
			}
        }


    /// <summary>
    /// Row wrapper cache, allocated on the first indexed access with length equal to Size at that
    /// moment; entries stay null until their index is requested.
    /// </summary>
    private RowData[] _rows = null;

        /// <summary>
        /// Created when the type is initialised; all row getters check bounds against this shared
        /// instance.
        /// </summary>
        private static readonly SceneTable _singleton = new SceneTable();
        public static SceneTable singleton
        {
            get
            {
                return _singleton;
            }
        }

        /// <summary>
        /// Allocates the row cache once; later calls return at once while _rows is set, which holds
        /// until OnClear.
        /// </summary>
        private void InitRows()
        {
            if(_rows != null) return;
            // Outside game-running mode, if the table is not yet loaded, the file named by
            // FileName is read first, so that Size below reflects the loaded data.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningMode && !IsLoaded)
            {
                MSingleton<MCppTableLoader>.singleton.ReadFile(FileName, true);
            }
            // Size is read after the optional load so the array length matches the row count that
            // was just loaded.
            uint rowSize = Size;
            _rows = new RowData[rowSize];
        }

        /// <summary>
        /// Signed entry point: a negative index logs an error with the file name and yields null; 0
        /// or more is cast to uint and handled by the uint indexer, so -1 gives null and 3 gives
        /// the same result as this[3u].
        /// </summary>
        public RowData this[int idx]
        {
            get
            {
                if (idx >= 0)
                    return this[(uint)idx];
                else
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] < 0", FileName, idx);
                    return null;
                }
            }
        }

        public RowData this[uint idx]
        {
            get
            {
                // The bound is checked against Size before InitRows runs, so an index at or past
                // Size never allocates the cache or builds a row.
                if (idx < Size)
                {
                    if(_rows == null) InitRows();

                    // Wrappers are built on first request and then reused, so repeated lookups of
                    // one index return the same RowData and share its column caches.
                    if (_rows[idx] == null)
                    {
                        // The row wrapper gets the table's native data handle and fetches its own
                        // row handle in the RowData constructor.
                        _rows[idx] = new RowData(idx, tableDataPtr);
                    }

                    return _rows[idx];
                }
                else
                {
                    // Out-of-range indexes log the file name, the index and the current Size, then
                    // return null, so callers must check the result.
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} get idx[{1}] >= size[{2}]", FileName, idx, Size);
                    return null;
                }
            }
        }

        /// <summary>
        /// Used as the file key when InitRows asks the table loader to read data and as the prefix
        /// in the indexers' error messages.
        /// </summary>
        public override string FileName
        {
            get
            {
                return "SceneTable";
            }
        }

        /// <summary>
        /// Row wrappers are dropped before the base clear, so the next indexed access calls
        /// InitRows and sizes a fresh array from the new Size; wrappers already handed out keep
        /// their old cached values.
        /// </summary>
        public override void OnClear()
        {
            _rows = null;
            base.OnClear();
        }

        /// <summary>
        /// Looks up a row by its ID key and returns null when the table is empty, the key is not
        /// found, or the index fails the indexer's bounds check.
        /// </summary>
        public RowData GetByID(uint key)
        {
            // An empty table returns null before asking the native lookup.
            if (Size == 0) { return null; }
            // The proxy maps the key to a row index; a negative result means the key is absent.
            int idx = TableDataProxy.GetRowIDByUINT(tableDataPtr, key);
            if (idx >= 0)
            {
                // Goes through the int indexer, so the returned row is cached and bounds-checked
                // against Size like any other indexed access.
                RowData row = this[idx];
                return row;
            }
            return null;
        }
    }
}
