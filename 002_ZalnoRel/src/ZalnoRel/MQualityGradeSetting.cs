/*
 * Resolves the game's render-quality settings from three layered slots of quality parameter data:
 * the current grade, the user's custom choices and special-scene overrides. Each getter scans the
 * slots from the highest index down and uses the first slot whose value is marked valid, so
 * special-scene values beat custom values and custom values beat the current grade. InitGradeDatas
 * must run first: it records the hardware grade, creates the slots, loads the parameter assets and
 * applies the hardware grade. Saved player choices are applied once the player-setting-load event
 * fires. Setters mark the shadow bitmask dirty or fire global events so listeners can react.
 */
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;


namespace ZalnoRel
{
    public class MQualityGradeSetting
    {
        //质量分级参数的存储分成三部分，当前等级，用户设置等级，特殊场景等级。
        //所有质量分级，推荐一定要通过接口去设置，不要直接通过_gradeDatas修改。

        public const int GRADE_DATA_CUR = 0;//代表当前等级
        public const int GRADE_DATA_CUSTOMIZE = 1;//代表用户客制化的数据(设置等级影响)
        public const int GRADE_DATA_SPECIASCENE = 2;//代表特殊场景设置的数据（龙晶塔影响）
        private const int GRADE_DATA_TOTAL_NUM = 3;

        /// <summary>
        /// Loaded in InitGradeDatas; in editor mode GetParamData may also load it lazily.
        /// </summary>
        private static MQualityParams _qualityParams = null;
        //roleCachePool中的切换外观参数
        private static MCachePoolParams _cachePoolParams = null;

        /// <summary>
        /// ClampLevel keeps levels between these two bounds, which are the integer values of the
        /// lowest and highest quality grades.
        /// </summary>
        private static int minQualityLevel = MEnum2Int<QualityGradeType>.ToInt(QualityGradeType.Quality_Server);
        private static int maxQualityLevel = MEnum2Int<QualityGradeType>.ToInt(QualityGradeType.Quality_Ultrahigh);

        /// <summary>
        /// The grade picked from the device at startup; ResetGradeToHardware and InitGradeDatas
        /// apply it as the current grade.
        /// </summary>
        private static QualityGradeType _hardwareGradeType = QualityGradeType.Unknown;  //段位
        /// <summary>
        /// -1 means no display level has been chosen yet, and GetCurDisplayGrade then falls back to
        /// the current slot's ModelDisplayNumGrade.
        /// </summary>
        private static int _curDisplayGrade = -1;  //预加载、同屏次数
        private static int _deviceScore = -1;

        /// <summary>
        /// Slot 0 is replaced wholesale by ApplyCurGradeAndData with the data object returned by
        /// GetParamData.
        /// </summary>
        private static MQualityParamData CurGradeData
        {
            set { _gradeDatas[GRADE_DATA_CUR] = value; }
            get { return _gradeDatas[GRADE_DATA_CUR]; }
        }

        private static MQualityParamData CustomGradeData
        {
            get { return _gradeDatas[GRADE_DATA_CUSTOMIZE]; }
        }

        private static MQualityParamData SpeciaSceneGradeData
        {
            get { return _gradeDatas[GRADE_DATA_SPECIASCENE]; }
        }

        /// <summary>
        /// Holds null entries until InitGradeDatas fills every slot; the slot getters below
        /// dereference entries without null checks.
        /// </summary>
        private static MQualityParamData[] _gradeDatas = new MQualityParamData[GRADE_DATA_TOTAL_NUM];

        //////////////////////////////////////////////////////////////////////////////////////////
        //Beg special scene settings
        private static bool _isDisplayRoleSimpleModel = false;

        //End special scene settings
        //////////////////////////////////////////////////////////////////////////////////////////
        //Beg can save player UID settings
        //shadow setting
        private static MEventHandler _onPlayerSettingLoadCompelete = new MEventHandler(onPlayerSettingLoadCompelete);
        /// <summary>
        /// The handler removes itself first, so saved custom settings are applied once per
        /// registration in InitGradeDatas.
        /// </summary>
        private static void onPlayerSettingLoadCompelete(IEventArg args)
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Player_Setting_Load_Competele, _onPlayerSettingLoadCompelete);
            InitCustomSettings();
        }

        /// <summary>
        /// Bitmask with one bit per shadow type in use by any of the four object categories.
        /// </summary>
        private static int _shadowMask = 0;
        //没有‘脏’的话，不需要调用ModifyShadowMask，提高效率
        private static bool _shadowMaskIsDirty = true; 
        /// <summary>
        /// Rebuilds the mask lazily on the first query after any shadow-related change. For
        /// example, if the player's shadow type converts to 2, bit 1&lt;&lt;2 = 4 is set, and
        /// asking about that type tests (4 &amp; mask) &gt; 0.
        /// </summary>
        public static bool IsExistShadowType(ShadowGradeType type)
        {
            if (_shadowMaskIsDirty)
            {
                ModifyShadowMask();
                _shadowMaskIsDirty = false;
            }

            return ((1 << MEnum2Int<ShadowGradeType>.ToInt(type)) & _shadowMask) > 0;
        }

        //this function may been fire in scene enter by event
        //i.e. scene enter, payer shadow may update
        private static void ModifyShadowMask()
        {
            _shadowMask = 0;
            _shadowMask |= 1 << MEnum2Int<ShadowGradeType>.ToInt(GetPlayerShadow());
            _shadowMask |= 1 << MEnum2Int<ShadowGradeType>.ToInt(GetMonsterShadow());
            _shadowMask |= 1 << MEnum2Int<ShadowGradeType>.ToInt(GetNpcShadow());
            _shadowMask |= 1 << MEnum2Int<ShadowGradeType>.ToInt(GetRoleShadow());
        }

        /// <summary>
        /// Switches the current slot to the stored data for a grade and pushes its values into
        /// Unity: render-target height, blend weights and the global shader LOD.
        /// </summary>
        private static void ApplyCurGradeAndData(QualityGradeType type)
        {
            // Grades outside Server..Ultrahigh are logged and ignored.
            if (type < QualityGradeType.Quality_Server || type > QualityGradeType.Quality_Ultrahigh)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("out index of type:{0}", type);
                return;
            }

            MSingleton<MDebug>.singleton.AddLogF("Call ApplyCurGradeAndData:{0}", type);

            //same as old level -->break
            if (GetCurGradeType() == type)
            {
                return;
            }

            //game quality grade data
            CurGradeData = GetParamData(type);

            //local resolution
            SetRTResolution(CurGradeData.RTResolutionHeight);

            //blend weights
            QualitySettings.blendWeights = CurGradeData.BlendWeights;

            //global shader maximum lod
            if (Shader.globalMaximumLOD != CurGradeData.GlobalMaximumLOD)
            {
                Shader.globalMaximumLOD = CurGradeData.GlobalMaximumLOD;
            }

            // The current slot changed, so any shadow types it supplies may differ; the mask
            // rebuilds on next query.
            _shadowMaskIsDirty = true;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change);
            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua("QualityLevelChange");
        }

        /// <summary>
        /// Looks up the stored parameters for one grade from the loaded quality asset. Returns null
        /// and logs when the asset is not loaded; editor mode gets one lazy load attempt first.
        /// </summary>
        public static MQualityParamData GetParamData(QualityGradeType qualityGradeType)
        {
            if (_qualityParams == null && MSingleton<MGameContext>.singleton.IsGameEditorMode)
                _qualityParams = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MQualityParams>(GetQualityParamsPath(), ".asset");

            if (_qualityParams != null)
                return _qualityParams.GetData(qualityGradeType);

            MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find QualityParams, path={0}", GetQualityParamsPath());
            return null;
        }


        public static bool IsInitQualityGrade { get { return _isInitQualityGrade; } }
        private static bool _isInitQualityGrade = false;
        private static string GetQualityParamsPath()
        {
            return "QualityConfig/MQualityParamsToAndroid";
        }

        private static string GetCachePoolParamsPath()
        {
            return "QualityConfig/MCachePoolParams";
        }

        /// <summary>
        /// Must run before any getter: InitLevel records the hardware grade, fresh data objects
        /// fill all three slots, and the assets are loaded before the hardware grade is applied.
        /// </summary>
        public static void InitGradeDatas()
        {
            // InitLevel is guarded, so a second InitGradeDatas call keeps the first hardware grade
            // but still recreates the slots.
            QualityGradeType grade = MQualityGradeConditionChecker.GetGrade();
            int score = MQualityGradeConditionChecker.DeviceScore;
            MSingleton<MDebug>.singleton.AddYellowLogF("InitGradeDatas grade={0}, score={1}", grade, score);
            InitLevel(MEnum2Int<QualityGradeType>.ToInt(grade), score);

            // Every slot starts as a new, default data object, so custom and special-scene values
            // from earlier runs are discarded here.
            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                _gradeDatas[dataID] = new MQualityParamData();
            }

            _rtResolution = new Vector2Int(Screen.width, Screen.height);

            _qualityParams = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MQualityParams>(GetQualityParamsPath(), ".asset");

            _cachePoolParams = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MCachePoolParams>(GetCachePoolParamsPath(), ".asset");
            // The load is only logged when it fails; later GetParamData calls then return null.
            if (!_qualityParams || !_cachePoolParams)
            {
                //可能打包的时候part1的资源没有处理
                MSingleton<MDebug>.singleton.AddErrorLogF("_qualityParams:{0}, _cachePoolParams:{1}", _qualityParams, _cachePoolParams);
            }

            // At this point the current slot is the freshly created default object, so the
            // same-grade early return depends on that object's Grade.
            ApplyCurGradeAndData(_hardwareGradeType);

            // Saved player choices arrive later through this event and are applied by
            // InitCustomSettings.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Player_Setting_Load_Competele, _onPlayerSettingLoadCompelete);
        }
        ////////////////////////////////////////////////////////////////////

        public static void InitLevel(int hardwareQualityLevel, int deviceScore)
        {
            if (_isInitQualityGrade)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("repeat call MQualityGrade.Init");
                return;
            }

            _isInitQualityGrade = true;

            //1. unity quanlity Settings to min
            MSingleton<MDebug>.singleton.AddLogF("InitLevel hardwareQualityLevel:{0}", hardwareQualityLevel);
            _hardwareGradeType = GetTypeByQualityLevel(hardwareQualityLevel);
            _deviceScore = deviceScore;

            // Unity's built-in shadows and pixel lights are turned off, and the particle raycast
            // budget is set to 2, whatever the hardware grade.
            QualitySettings.shadows = ShadowQuality.Disable;
            QualitySettings.pixelLightCount = 0;
            QualitySettings.particleRaycastBudget = 2;
        }

        /// <summary>
        /// Clears the special-scene overrides, so lower slots decide every value again, and turns
        /// off the simple role model flag.
        /// </summary>
        internal static void ResetSpeciaSceneGradeData()
        {
            SpeciaSceneGradeData.Reset2Default();
            SetDisplayRoleSimpleModel(false);
            _shadowMaskIsDirty = true;
        }

        internal static void SetDisplayRoleSimpleModel(bool value)
        {
            _isDisplayRoleSimpleModel = value;
        }

        internal static bool IsDisplayRoleSimpleModel()
        {
            return _isDisplayRoleSimpleModel;
        }

        /// <summary>
        /// Removes the saved quality level, display level, last hardware grade and low-frame-rate
        /// tip count from player settings.
        /// </summary>
        private static void ClearPlayerSetting()
        {
            MSingleton<MPlayerSetting>.singleton.DeleteQualityGrade();
            MSingleton<MPlayerSetting>.singleton.DeleteQualityDisplayLevel();
            MSingleton<MPlayerSetting>.singleton.DeleteHardwareGradeType();    //删除了需要更新一下：上次进游戏上次的设备分级
            MSingleton<MPlayerSetting>.singleton.DeleteLowFrameRateTipsNum();
        }

        /// <summary>
        /// Drops the user's custom values, then reapplies the hardware grade. If the current grade
        /// already equals it, ApplyCurGradeAndData returns early and no change events fire.
        /// </summary>
        public static void ResetGradeToHardware()
        {
            ClearPlayerSetting();
            CustomGradeData.Reset2Default();
            _shadowMaskIsDirty = true;
            ApplyCurGradeAndData(_hardwareGradeType);
        }

        /// <summary>
        /// Needs a logged-in player (UID not 0); otherwise it logs and returns. The level is
        /// clamped, optionally saved, and then applied as the current grade.
        /// </summary>
        public static void SetCustomLevel(int level, bool needSave = true)
        {
            if (MSingleton<MPlayerInfo>.singleton.UID == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Player UID is 0 on SetCustomLevel");
                return;
            }

            level = ClampLevel(level);

            if (needSave)
            {
                MSingleton<MPlayerSetting>.singleton.SetQualityGrade(level);
            }

            //if never set qulity display level, setup its default value
            if (!MSingleton<MPlayerSetting>.singleton.HasQualityDisplayLevel())
            {
                QualityGradeType type = GetTypeByQualityLevel(level);
                SetCustomDisplayLevel(GetParamData(type).ModelDisplayNumGrade, false);
            }

            SetCurLevel(level);
        }

        /// <summary>
        /// 在合法范围之内
        /// </summary>
        private static int ClampLevel(int level)
        {
            if (level < minQualityLevel || level > maxQualityLevel)
            {
                MSingleton<MDebug>.singleton.AddRedLogF("ClampLevel qualityLevel={0}, minLevel={1}, maxLevel={2}", level, minQualityLevel, maxQualityLevel);
                level = Mathf.Clamp(level, minQualityLevel, maxQualityLevel);
            }
            return level;
        }

        /// <summary>
        /// Applies a grade without saving it; GetTypeByQualityLevel maps 0 to 4 onto Server through
        /// Ultrahigh.
        /// </summary>
        public static void SetCurLevel(int curLevel)
        {
            curLevel = ClampLevel(curLevel);

            QualityGradeType type = GetTypeByQualityLevel(curLevel);
            ApplyCurGradeAndData(type);
        }

        /// <summary>
        /// Applies saved choices after player settings load. Each stored getter is passed the
        /// in-memory value, and the stored value is applied only when it differs from that value.
        /// </summary>
        private static void InitCustomSettings()
        {
            //custom initlaization
            int GradeType = MEnum2Int<QualityGradeType>.ToInt(GetCurGradeType());
            int level = MSingleton<MPlayerSetting>.singleton.GetQualityGrade(GradeType);
            if (GradeType != level)
            {
                SetCurLevel(level);
            }

            int customDisplayLevel = MSingleton<MPlayerSetting>.singleton.GetQualityDisplayLevel(_curDisplayGrade);
            if (_curDisplayGrade != customDisplayLevel)
            {
                ModifyCustomDisplayType(customDisplayLevel);
            }

            MSingleton<MDebug>.singleton.AddLogF("InitCustomSettings Level:{0}|DisplayLevel:{1}", level, customDisplayLevel);
        }
        /// <summary>
        /// Display levels share the quality-level bounds through ClampLevel. needSave false updates
        /// only memory, as SetCustomLevel does for its first-time default.
        /// </summary>
        public static void SetCustomDisplayLevel(int customDisplayLevel, bool needSave = true)
        {
            customDisplayLevel = ClampLevel(customDisplayLevel);
            if (needSave)
            {
                MSingleton<MPlayerSetting>.singleton.SetQualityDisplayLevel(customDisplayLevel);
            }
            ModifyCustomDisplayType(customDisplayLevel);

            MSingleton<MDebug>.singleton.AddLogF("SetCustomDisplayLevel:{0}", customDisplayLevel);
        }

        /// <summary>
        /// Writes the display level into the custom slot, so it overrides the current grade's model
        /// display count in GetModelDisplayCompeleteNum.
        /// </summary>
        private static void ModifyCustomDisplayType(int customDisplayLevel)
        {
            customDisplayLevel = ClampLevel(customDisplayLevel);

            if (customDisplayLevel == _curDisplayGrade)
            {
                return;
            }

            _curDisplayGrade = customDisplayLevel;
            MSingleton<MDebug>.singleton.AddLogF("ModifyCustomDisplayType:{0}, lua={1}", _curDisplayGrade, MLuaClientHelper.GetLuaStackTrace());

            SetModelDisplayCompeleteNum(GRADE_DATA_CUSTOMIZE, _curDisplayGrade);
        }

        /// <summary>
        /// Defaults to the full screen size until a grade applies its render-target height.
        /// </summary>
        private static Vector2Int _rtResolution = new Vector2Int(Screen.width, Screen.height);
        public static Vector2Int RTResolution { get { return _rtResolution; } }

        public static void ResetRTResolution()
        {
            _rtResolution.x = Screen.width;
            _rtResolution.y = Screen.height;
        }

        private const int MIN_POSTRT_HEIGHT = 320;
        /// <summary>
        /// 设置RT的height
        /// </summary>
        public static void SetRTResolution(int height)
        {
            if (height < MIN_POSTRT_HEIGHT)
            {
                height = MIN_POSTRT_HEIGHT;
            }
            if (height > Screen.height)
            {
                height = Screen.height;
            }

            int width = MSingleton<MQualityResolution>.singleton.GetResolutionWidth(height);

            _rtResolution.x = width;
            _rtResolution.y = height;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change);
            MSingleton<MDebug>.singleton.AddYellowLogF("SetRTResolution width={0}, height={1}", width, height);
        }

        /// <summary>
        /// Logged by getters when no slot marks the requested value valid.
        /// </summary>
        private static void PrintGetVailedFailed()
        {
            MSingleton<MDebug>.singleton.AddErrorLogF("don't should grade:{0}|IsInitQualityGrade:{1}", CurGradeData.Grade, IsInitQualityGrade);
        }

        /// <summary>
        /// A bad slot index is logged and pulled into 0..2, so -1 writes slot 0 and 5 writes slot
        /// 2.
        /// </summary>
        private static int ClampDataPosID(int dataPosID)
        {
            if ((dataPosID < 0) || (dataPosID >= _gradeDatas.Length))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("error dataPosID:{0}", dataPosID);
                dataPosID = Mathf.Clamp(dataPosID, 0, _gradeDatas.Length - 1);
            }

            return dataPosID;
        }

        /// <summary>
        /// Unknown until a data object has been placed in the current slot.
        /// </summary>
        public static QualityGradeType GetCurGradeType()
        {
            if (CurGradeData != null)
                return CurGradeData.Grade;
            return QualityGradeType.Unknown;
        }

        public static int GetCurLevel()
        {
            return MEnum2Int<QualityGradeType>.ToInt(GetCurGradeType());
        }

        public static int GetDeviceScore()
        {
            return _deviceScore;
        }

        public static QualityGradeType GetHardwareGradeType()
        {
            return _hardwareGradeType;
        }

        /// <summary>
        /// Clamps, maps and persists the level only when the grade changes. It does not apply the
        /// grade; ResetGradeToHardware or a restart does that.
        /// </summary>
        public static void SetHardwareGradeType(int hardwareGradeLevel)
        {
            hardwareGradeLevel = ClampLevel(hardwareGradeLevel);

            QualityGradeType gradeType = GetTypeByQualityLevel(hardwareGradeLevel);
            if (_hardwareGradeType != gradeType)
            {
                _hardwareGradeType = gradeType;
                MSingleton<MDebug>.singleton.AddGreenLogF("SetHardwareGradeType:{0}", _hardwareGradeType);
                MSingleton<MPlayerSetting>.singleton.SetHardwareGradeType(hardwareGradeLevel);
            }
        }

        public static int GetHardwareLevel()
        {
            return MEnum2Int<QualityGradeType>.ToInt(_hardwareGradeType);
        }

        /// <summary>
        /// A value of -1 means no display level has been chosen, so the current grade's model
        /// display grade is returned instead.
        /// </summary>
        public static int GetCurDisplayGrade()
        {
            return _curDisplayGrade < 0 ? CurGradeData.ModelDisplayNumGrade : _curDisplayGrade;
        }

        /// <summary>
        /// Editor mode always reads the Server grade's data. Otherwise the highest-priority valid
        /// slot wins. -1 marks "none found", which logs and yields ShadowNone, and a found value is
        /// capped by CheckShadowGradeType.
        /// </summary>
        public static ShadowGradeType GetMonsterShadow()
        { 
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).MonsterShadow;

            ShadowGradeType result = (ShadowGradeType)(-1);

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidMonsterShadow)
                {
                    result = _gradeDatas[dataID].MonsterShadow;
                    break;
                }
            }

            if (result == ((ShadowGradeType)(-1)))
            {
                PrintGetVailedFailed();
                result = ShadowGradeType.ShadowNone;
            }
            else
            {
                CheckShadowGradeType(ref result);
            }

            return result;
        }

        /// <summary>
        /// Writes one slot only; the value takes effect only where no higher slot marks monster
        /// shadow valid. The same rules apply to the NPC, role and player setters below.
        /// </summary>
        public static void SetMonsterShadow(int dataID, ShadowGradeType value)
        {
            dataID = ClampDataPosID(dataID);
            _gradeDatas[dataID].MonsterShadow = value;
            _shadowMaskIsDirty = true;
        }

        /// <summary>
        /// Same lookup as GetMonsterShadow, using the NPC fields.
        /// </summary>
        public static ShadowGradeType GetNpcShadow()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).NpcShadow;

            ShadowGradeType result = (ShadowGradeType)(-1);

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidNpcShadow)
                {
                    result = _gradeDatas[dataID].NpcShadow;
                    break;
                }
            }

            if (result == ((ShadowGradeType)(-1)))
            {
                PrintGetVailedFailed();
                result = ShadowGradeType.ShadowNone;
            }
            else
            {
                CheckShadowGradeType(ref result);
            }

            return result;
        }

        public static void SetNpcShadow(int dataID, ShadowGradeType value)
        {
            dataID = ClampDataPosID(dataID);
            _gradeDatas[dataID].NpcShadow = value;
            _shadowMaskIsDirty = true;
        }

        /// <summary>
        /// Same lookup as GetMonsterShadow, using the role fields.
        /// </summary>
        public static ShadowGradeType GetRoleShadow()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).RoleShadow;

            ShadowGradeType result = (ShadowGradeType)(-1);

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidRoleShadow)
                {
                    result = _gradeDatas[dataID].RoleShadow;
                    break;
                }
            }

            if (result == ((ShadowGradeType)(-1)))
            {
                PrintGetVailedFailed();
                result = ShadowGradeType.ShadowNone;
            }
            else
            {
                CheckShadowGradeType(ref result);
            }

            return result;
        }

        public static void SetRoleShadow(int dataID, ShadowGradeType value)
        {
            dataID = ClampDataPosID(dataID);
            _gradeDatas[dataID].RoleShadow = value;
            _shadowMaskIsDirty = true;
        }

        /// <summary>
        /// Same lookup as GetMonsterShadow, using the player fields.
        /// </summary>
        public static ShadowGradeType GetPlayerShadow()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).PlayerShadow;

            ShadowGradeType result = (ShadowGradeType)(-1);

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidPlayerShadow)
                {
                    result = _gradeDatas[dataID].PlayerShadow;
                    break;
                }
            }

            if (result == ((ShadowGradeType)(-1)))
            {
                PrintGetVailedFailed();
                result = ShadowGradeType.ShadowNone;
            }
            else
            {
                CheckShadowGradeType(ref result);
            }

            return result;
        }

        public static void SetPlayerShadow(int dataID, ShadowGradeType value)
        {
            dataID = ClampDataPosID(dataID);
            _gradeDatas[dataID].PlayerShadow = value;
            _shadowMaskIsDirty = true;
        }

        /// <summary>
        /// Without GPU instancing support, any shadow type ordered above ShadowReceive is lowered
        /// to ShadowReceive.
        /// </summary>
        private static void CheckShadowGradeType(ref ShadowGradeType shadowType)
        {
            if (!SystemInfo.supportsInstancing)
            {
                if (shadowType > ShadowGradeType.ShadowReceive)
                {
                    shadowType = ShadowGradeType.ShadowReceive;
                }
            }
        }

        /// <summary>
        /// The slot scan works like the shadow getters, but when no slot is valid it logs and falls
        /// back to the current slot's post type.
        /// </summary>
        public static MCommandPostType GetPostType()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).PostType;

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidPostType)
                {
                    return _gradeDatas[dataID].PostType;
                }
            }

            PrintGetVailedFailed();
            return CurGradeData.PostType;
        }

        public static void SetPostType(int dataID, MCommandPostType value)
        {
            dataID = ClampDataPosID(dataID);
            MQualityParamData qualityData = _gradeDatas[dataID];
            // The post-type change event fires only when the stored value actually changes.
            if (qualityData.PostType != value)
            {
                qualityData.PostType = value;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_Post_Type_Change);
            }
        }

        public static int GetHardwareGradeModelGrade()
        {
            return GetParamData(GetHardwareGradeType()).ModelDisplayNumGrade;
        }

        /// <summary>
        /// Resolves the effective display grade by slot priority and converts it to a model count
        /// through GetModelDisplayNum.
        /// </summary>
        public static int GetModelDisplayCompeleteNum()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                return GetModelDisplayNum(GetParamData(QualityGradeType.Quality_Server).ModelDisplayNumGrade);
            }

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidModelDisplayCompeleteNum)
                {
                    return GetModelDisplayNum(_gradeDatas[dataID].ModelDisplayNumGrade);
                }
            }

            PrintGetVailedFailed();
            return GetModelDisplayNum(CurGradeData.ModelDisplayNumGrade);
        }

        public static void SetModelDisplayCompeleteNum(int dataID, int value)
        {
            dataID = ClampDataPosID(dataID);
            MQualityParamData qualityData = _gradeDatas[dataID];
            if (qualityData != null)
            {
                qualityData.ModelDisplayNumGrade = value;
            }
        }

        /// <summary>
        /// Grades 0 to 3 map to 10, 20, 30 and 40 models. Grade 4 also gives 40, and any other
        /// value gives 10.
        /// </summary>
        public static int GetModelDisplayNum(int grade)
        {
            switch (grade)
            {
                case 0:
                    return 10;
                case 1:
                    return 20;
                case 2:
                    return 30;
                case 3:
                    return 40;
                case 4:
                    return 40;

                default:
                    return 10;
            }
        }

        /// <summary>
        /// Follows the same slot-priority rules and falls back to the current slot's value.
        /// </summary>
        public static int GetModelLoadNum()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).ModelLoadNum;

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidModelLoadNum)
                {
                    return _gradeDatas[dataID].ModelLoadNum;
                }
            }

            PrintGetVailedFailed();
            return CurGradeData.ModelLoadNum;
        }

        /// <summary>
        /// Follows the same slot-priority rules; SetFxLevel and SetFxParticleCount fire the
        /// effect-parameter event only when a value changes.
        /// </summary>
        public static int GetFxLevel()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).FxLevel;

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidFxLevel)
                {
                    return _gradeDatas[dataID].FxLevel;
                }
            }

            PrintGetVailedFailed();
            return CurGradeData.FxLevel;
        }

        public static void SetFxLevel(int dataID, int value)
        {
            dataID = ClampDataPosID(dataID);
            MQualityParamData qualityData = _gradeDatas[dataID];
            if (qualityData.FxLevel != value)
            {
                qualityData.FxLevel = value;
                DispatchFxParamChange();
            }
        }

        public static int GetFxParticleCount()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return GetParamData(QualityGradeType.Quality_Server).FxParticleCount;

            for (int dataID = _gradeDatas.Length - 1; dataID >= 0; --dataID)
            {
                if (_gradeDatas[dataID].IsValidFxParticleCount)
                {
                    return _gradeDatas[dataID].FxParticleCount;
                }
            }

            PrintGetVailedFailed();
            return CurGradeData.FxParticleCount;
        }

        public static void SetFxParticleCount(int dataID, int value)
        {
            dataID = ClampDataPosID(dataID);
            MQualityParamData qualityData = _gradeDatas[dataID];
            if (qualityData.FxParticleCount != value)
            {
                qualityData.FxParticleCount = value;
                DispatchFxParamChange();
            }
        }

        private static void DispatchFxParamChange()
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Quality_FxParam_Change);
        }

        /// <summary>
        /// Compares the enum integer values, so a current grade of Unknown is compared by its own
        /// integer value.
        /// </summary>
        public static bool IsGreaterOrEqual(QualityGradeType type)
        {
            return (int)GetCurGradeType() >= (int)type;
        }

        //用于是否正在切换画质
        public static bool IsExistCurGradeData()
        {
            return CurGradeData != null;
        }

        //开关mipmap
        public static void EnableMipmapStreaming(bool enable)
        {
            QualitySettings.streamingMipmapsActive = enable;
        }

        /// <summary>
        /// Level values 0 to 4 map from Server to Ultrahigh; any other value is logged and treated
        /// as Server.
        /// </summary>
        private static QualityGradeType GetTypeByQualityLevel(int level)
        {
            switch (level)
            {
                case 4:
                    return QualityGradeType.Quality_Ultrahigh;
                case 3:
                    return QualityGradeType.Quality_High;
                case 2:
                    return QualityGradeType.Quality_Middle;
                case 1:
                    return QualityGradeType.Quality_Low;
                case 0:
                    return QualityGradeType.Quality_Server;
            }

            MSingleton<MDebug>.singleton.AddErrorLogF("don't exist GetTypeByQualityLevel:{0}", level);
            return QualityGradeType.Quality_Server;
        }
    }

}
