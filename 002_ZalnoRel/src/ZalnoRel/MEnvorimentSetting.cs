/*
 * Drives a scene's lighting, fog, sky, lightmaps and lightning from one MonoBehaviour that
 * registers itself as a shared instance and pushes its values into global shader properties and
 * RenderSettings. Changes come in through ApplyEnvorimentData or InitOrChangeEnviromentSetting.
 * Day-time and weather assets fill target values in the *Lerp fields. The Apply*Lerp methods then
 * blend from the stored values toward those targets, either at once or over two-second DOTween
 * tweens, and the Store* methods copy the targets back so the next change starts where this one
 * ended. Sky and post-processing settings wait in coroutines until their managers exist, and
 * global events for quality, fly state and camera state re-apply the scene map, the reflection and
 * object visibility.
 */
using DG.Tweening;
using MoonSerializable;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Rendering;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Stored values and their *Lerp targets come in pairs. Code that writes a target without later
    /// calling the matching Store method leaves the next blend starting from old values.
    /// </summary>
    public class MEnvorimentSetting : MonoBehaviour, IMEnvorimentSetting
    {
        /// <summary>
        /// Backing field for Instance. Assign through the property so the interface registry entry
        /// under the same name stays in step.
        /// </summary>
        private static MEnvorimentSetting _Instance;
        public static MEnvorimentSetting Instance
        {
            get
            {
                return _Instance;
            }
            // Detaches any earlier registration under the fixed name before attaching the new
            // value. Assigning null therefore only detaches, and assigning a second component
            // replaces the first.
            set
            {
                const string name = "MEnvorimentSetting";
                if (_Instance != null) MSingleton<MInterfaceMgr>.singleton.DetachInterface(name);
                _Instance = value;
                if (_Instance != null) MSingleton<MInterfaceMgr>.singleton.AttachInterface<MEnvorimentSetting>(name, _Instance);
            }
        }

        public bool Deprecated { get; set; }

        /// <summary>
        /// True only when an instance is registered and the component is enabled. Unity's object
        /// bool check also treats a destroyed component as absent.
        /// </summary>
        public static bool Available
        {
            get
            {
                return Instance && Instance.enabled;
            }
        }

        /// <summary>
        /// Reflection cubemaps are applied only when the quality grade is at least Gao or the game
        /// runs in editor mode. Both UpdateByQualitySetting and InitOrChangeEnviromentSetting use
        /// this test.
        /// </summary>
        public static bool IsQualitySupport
        {
            get
            {
                return MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Gao) || MSingleton<MGameContext>.singleton.IsGameEditorMode;
            }
        }

        public readonly static string envorimentDataPath = "Assets/Resources/SceneEnviroData/";
        /// <summary>
        /// Per-lightmap-set renderer bindings, indexed by MLightmapData.lightmapIndex.
        /// ApplyLightmapData reads the entry at that index, or at 0 when useBatch is set, and
        /// reassigns each renderer's lightmap index and scale-offset from it.
        /// </summary>
        public MLightmapIndex[] lightmapIndex = new MLightmapIndex[2];
        public MLightmapData defaultLightmapData;
        public MDayTimeData defaultDayTimeData;
        public MWeatherData defaultWeatherData;
        public MAmbientData defaultAmbientData;
        /// <summary>
        /// Objects that ObjectVisibility shows or hides according to their day-time and weather
        /// masks and their photo and fly flags.
        /// </summary>
        public MVisibilityObjects[] visibilityObjects = new MVisibilityObjects[0];
        /// <summary>
        /// Groups merged by BatchObject. A cluster whose vertsCount exceeds vertexLimit is skipped.
        /// </summary>
        public MBatchCluster[] batchClusters = new MBatchCluster[0];
        /// <summary>
        /// When false, ApplyCamSetting writes the day-time camSkyboxColor into the camera
        /// background. When true the camera is left untouched.
        /// </summary>
        public bool camSkybox = true;
        [Tooltip("世界尺寸（用于环境纹理坐标转换）")]
        public int worldSize = 100;
        [Tooltip("雾纹理变换(平铺=XY，偏移=ZW)")]
        public Vector4 fogST = new Vector4(1, 1, 0, 0);
        [Tooltip("云纹理变换(平铺=XY，偏移=ZW)")]
        public Vector4 cloudST = new Vector4(1, 1, 0, 0);

        /// <summary>
        /// Pending coroutines that wait for the weather manager and the post-effect manager. Each
        /// handle is kept so a newer request can stop the older one first.
        /// </summary>
        private Coroutine _delaySetSky = null;
        private Coroutine _delaySetPost = null;

        /// <summary>
        /// Active tweens. KillLerping kills and clears all six, so no leftover callback keeps
        /// writing global shader values after a new environment is applied or the scene is left.
        /// </summary>
        private Tweener _lightningControl = null;
        private Sequence _lightningControlM = null;
        private Sequence _lightmapLerping = null;
        private Tweener _dayTimeLerping = null;
        private Tweener _weatherLerping = null;
        private Tweener _sceneColorLerping = null;

        /// <summary>
        /// Stored creature-light colors, used as start points for the next blend. StoreDayTimeData
        /// refreshes them only when light data is present.
        /// </summary>
        private Color _mainLightColor;
        private Color _backLightColor;
        private Color _ambientColor;
        private Color _rimColor;

        private Cubemap _reflection;

        private Camera _camera;
        private Texture2D _sceneMap;

        /// <summary>
        /// Each X/XLerp pair holds the last applied value and the target. The directions are unit
        /// vectors made by rotating Vector3.back by Euler angles.
        /// </summary>
        private Vector3 _lightDir;
        private Vector3 _lightDirLerp;
        private Vector3 _lightDir2;
        private Vector3 _lightDir2Lerp;

        /// <summary>
        /// Raw Euler angles of the main light from the last applied day-time data, not the rotated
        /// direction.
        /// </summary>
        public Vector3 mainLightDir { get; private set; }

        /// <summary>
        /// Copied from the weather data. When true the weather asset's scene color wins; otherwise
        /// the day-time scene color is used.
        /// </summary>
        private bool _keepSceneColor;
        private Color _sceneColor;
        /// <summary>
        /// Day-time scene color, kept as the target for the weather branch when keepSceneColor is
        /// false.
        /// </summary>
        private Color _daySceneColor;

        private Color _shadowColor;
        public Color shadowColor { get; private set; }
        private Color _cloudEnvorimentColor;
        private Color _grassEnvorimentColor;
        private Color _grassEnvorimentDarkColor;
        private Color _treeEnvorimentColor;

        private Color _sunColor;
        private Color _fogColor;
        /// <summary>
        /// Fog targets picked from the weather data according to the day-time type.
        /// StoreWeatherData copies them into the unsuffixed fields.
        /// </summary>
        private Color _fogDaytimeLerp;
        private Color _fogBlendColor;
        private Color _fogBlendColorLerp;
        private float _fogBlendStart;
        private float _fogBlendEnd;
        private float _fogBlendStartLerp;
        private float _fogBlendEndLerp;
        private Vector4 _hightFogParams;
        private Vector4 _hightFogParamsLerp;
        private Vector4 _camFogParams;
        private Vector4 _camFogParamsLerp;
        /// <summary>
        /// Declared as a Vector4 while its target is a Vector3. The implicit conversion sets w to 0
        /// on store, and Vector4.Lerp in ApplyWeatherDataLerp blends all four components.
        /// </summary>
        private Vector4 _mieGFactor;
        private Vector3 _mieGFactorLerp;
        /// <summary>
        /// Converted fog and cloud transforms last uploaded. They are overwritten from fogST and
        /// cloudST each time ApplyFogST or ApplyCloudST runs.
        /// </summary>
        private Vector4 _fogSTBase = new Vector4(1, 1, 0, 0);
        private Vector4 _cloudSTBase = new Vector4(1, 1, 0, 0);
        private Color _cloudMaskColor;
        private Color _cloudMaskLerp;
        private Color _skyboxFogColor;
        private Vector4 _skyboxFogParams;
        private Vector4 _skyboxFogParamsLerp;
        /// <summary>
        /// Lightning settings copied from the weather data. The color's alpha is forced to 0 so
        /// flashes start invisible, and the tweens then drive alpha as intensity.
        /// </summary>
        private Vector4 _lightningPosRange;
        private AnimationCurve _lightningCurve;
        private float _lightningLoopTime;
        private Color _lightningColor;
        private int _lightningFxID;
        private int _lightningSoundID;

        private Color _terrainLightColor;
        private Color _terrainDarkColor;
        private float _terrainThreshold;

        /// <summary>
        /// Data from the last ApplyEnvorimentData call, readable from outside. The two type
        /// properties below track the last non-null day-time and weather data passed to
        /// InitOrChangeEnviromentSetting.
        /// </summary>
        public MDayTimeData _cacheDayTimeData { get; private set; }
        public MWeatherData _cacheWeatherData { get; private set; }
        public MEnvorimentData.DaytimeType _defaultDaytimeType { get; private set; }
        public MEnvorimentData.WeatherType _defaultWeatherType { get; private set; }

        /// <summary>
        /// Shader property IDs are static and shared by all instances, so GetShaderID fills them
        /// once and later calls return early.
        /// </summary>
        private static bool _IsCacheIDs = false;
        //----------------Skybox Properties-----------------//
        private static int _SkyboxAtmoID;
        private static int _SkyboxTintColorID;
        private static int _SkyboxGroundColorID;
        private static int _SkyboxCloudDarkColorID;
        private static int _SkyboxExposureID;
        private static int _SkyboxLightColorID;
        private static int _SkyboxLightParamID;
        private static int _SkyboxCloudColorID;
        private static int _SkyboxCloudParamsID;
        //----------------Sharder Properites-----------------//
        private static int _MainLightColorID;
        private static int _BackLightColorID;
        private static int _AmbientColorID;
        private static int _RimColorID;
        private static int _CloudEnvorimentColorID;
        private static int _GrassEnvorimentColorID;
        private static int _GrassEnvorimentDarkColorID;
        private static int _TreeEnvorimentColorID;
        private static int _MainLightDirID;
        private static int _VisLightDirID;
        private static int _SceneColorID;
        private static int _SceneShadowID;
        private static int _SunColorID;
        private static int _SceneMapID;
        private static int _WorldSizeID;
        private static int _HightFogID;
        private static int _CamFogID;
        private static int _MieGID;
        private static int _MapFlowID;
        private static int _CloudMaskColorID;
        private static int _FogSTID;
        private static int _CloudSTID;
        private static int _LightningPosID;
        private static int _LightningColorID;
        private static int _SceneWindID;

        private static int _TerrainLightColorID;
        private static int _TerrainDarkColorID;
        private static int _TerrainThresholdID;
        private static int _FogStartColorID;
        private static int _FogEndColorID;

        /// <summary>
        /// Set to Fly when the fly-state event reports true, otherwise Default. Only Fly affects
        /// visibility.
        /// </summary>
        private CameraMode _cameraMode = CameraMode.Default;
        public bool ambientFoldout = false;
        public bool dayTimeFoldout = false;
        public bool weatherFoldout = false;
        /// <summary>
        /// Set once BatchObject has run. After that, lightmap changes keep the renderer bindings as
        /// they are and no further batching happens.
        /// </summary>
        bool _isBatched = false;
        public bool objectFoldout = false;
        public bool envorimentFoldout = false;
        public bool batchFoldout = false;
        [Tooltip("查看LM")]
        [Range(0, 1)]
        public float visLM = 0;
        [Tooltip("启用合批")]
        public bool useBatch = false;
        [Tooltip("同类材质合批下制")]
        public int batchEnumThres = 4;
        [Tooltip("合批距离范围")]
        public float clusterRange = 50;
        /// <summary>
        /// Compared with each cluster's vertsCount in BatchObject.
        /// </summary>
        [Tooltip("源资源合批顶点数上限(KB)")]
        public int vertexLimit = 1024;
        /// <summary>
        /// Shared 0.1 s poll interval for both waiting coroutines, cached so no new wait object is
        /// allocated on each poll.
        /// </summary>
        private static WaitForSeconds _waitCall = new WaitForSeconds(0.1f);
        MEventHandler _onQualityChange;
        public enum CameraMode
        {
            Default,
            NPC,
            Photo,
            Fly
        }

        /// <summary>
        /// The handlers are created once so the same delegate instances can be passed to both
        /// RegisterGlobalEvent and RemoveGlobalEvent.
        /// </summary>
        public MEnvorimentSetting() : base()
        {
            _onQualityChange = new MEventHandler(onQualityChange);
            _onFlyModeChange = new MEventHandler(onFlyModeChange);
            _onCameraModeChange = new MEventHandler(onCameraModeChange);
        }

        private void FireUpdateEvent()
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update);
        }

        private void FireBatchedEvent()
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Batched);
        }

        /// <summary>
        /// The instance is registered first. Property IDs must be cached before the defaults push
        /// values to shaders, which is why GetShaderID runs before
        /// SetEnviromentSettingDataToDefault.
        /// </summary>
        private void OnEnable()
        {
            Instance = this;
            GetShaderID();
            AddListener();
            SetEnviromentSettingDataToDefault();
        }

        /// <summary>
        /// Applies lightmaps first, then day-time and weather without tweening. Either default may
        /// be null; a null lightmap is skipped, and null day-time or weather data skips only its
        /// own part.
        /// </summary>
        internal void SetEnviromentSettingDataToDefault()
        {
            SetLightmapDataToDefault();
            SetDayTimeAndWeatherToDefault();
        }

        private void SetLightmapDataToDefault()
        {
            if (defaultLightmapData != null)
            {
                ApplyLightmapData(defaultLightmapData);
            }
        }

        private void SetDayTimeAndWeatherToDefault()
        {
            // With forLerping false every value is applied at v = 1 and stored at once.
            InitOrChangeEnviromentSetting(defaultDayTimeData, defaultWeatherData, false);
        }

        private void AddListener()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, _onFlyModeChange);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CamChangeState, _onCameraModeChange);
        }

        private void RemoveListener()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, _onFlyModeChange);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CamChangeState, _onCameraModeChange);
        }

        MEventHandler _onFlyModeChange;
        /// <summary>
        /// Switches between Fly and Default using the toggle in the event args, then re-evaluates
        /// object visibility.
        /// </summary>
        private void onFlyModeChange(IEventArg args)
        {
            var evt = args as MToggleEventArgs;
            var isFlyMode = evt.toggle;
            if (isFlyMode)
            {
                _cameraMode = CameraMode.Fly;
            }
            else
            {
                _cameraMode = CameraMode.Default;
            }
            ObjectVisibility();
        }

        MEventHandler _onCameraModeChange;
        /// <summary>
        /// ObjectVisibility reads the camera state from the scene's game camera itself, so the
        /// event arguments are not needed.
        /// </summary>
        private void onCameraModeChange(IEventArg args)
        {
            ObjectVisibility();
        }

        private void onQualityChange(IEventArg args)
        {
            UpdateByQualitySetting();
        }

        /// <summary>
        /// Re-uploads the scene map, then sets or clears the reflection cubemap according to the
        /// current quality grade.
        /// </summary>
        private void UpdateByQualitySetting()
        {
            modifySceneMapTexture();
            if (IsQualitySupport)
            {
                RenderSettings.customReflection = _reflection;
            }
            else
            {
                RenderSettings.customReflection = null;
            }
        }

        private void modifySceneMapTexture()
        {
            // Falls back to the black texture so the global slot is always overwritten rather than
            // left holding an earlier texture.
            if (_sceneMap != null)
            {
                Shader.SetGlobalTexture(_SceneMapID, _sceneMap);
            }
            else
            {
                Shader.SetGlobalTexture(_SceneMapID, Texture2D.blackTexture);
            }
        }

        /// <summary>
        /// Stops the pending sky and post coroutines and unregisters the events. Tweens keep
        /// running until OnDestroy or KillLerping. Instance is cleared only if it still points at
        /// this component, so a newer instance stays registered.
        /// </summary>
        private void OnDisable()
        {
            StopAllCoroutines();
            RemoveListener();
            if (Instance == this) Instance = null;
        }

        /// <summary>
        /// Kills the tweens before the reset so no callback writes globals after it, then restores
        /// the global shader defaults.
        /// </summary>
        private void OnDestroy()
        {
            KillLerping();
            ResetGlobalShaderVariable();
        }

        /// <summary>
        /// Caches the shader property IDs once per process, guarded by the static flag.
        /// </summary>
        private void GetShaderID()
        {
            if (_IsCacheIDs)
                return;
            //Sky Material Property
            _SkyboxAtmoID = Shader.PropertyToID("_AtmosphereThickness");
            _SkyboxTintColorID = Shader.PropertyToID("_SkyColor");
            _SkyboxGroundColorID = Shader.PropertyToID("_GroundColor");
            _SkyboxExposureID = Shader.PropertyToID("_Exposure");
            _SkyboxLightColorID = Shader.PropertyToID("_LightColor");
            _SkyboxLightParamID = Shader.PropertyToID("_LightParams");
            _SkyboxCloudColorID = Shader.PropertyToID("_CloudColor");
            _SkyboxCloudDarkColorID = Shader.PropertyToID("_CloudColorDark");
            _SkyboxCloudParamsID = Shader.PropertyToID("_CloudParams");
            // Custom Shader Global Properties
            _MainLightColorID = Shader.PropertyToID("_ROCLightColor0");
            _BackLightColorID = Shader.PropertyToID("_ROCBackColor");
            _AmbientColorID = Shader.PropertyToID("_ROCAmbientColor");
            _RimColorID = Shader.PropertyToID("_ROCRimColor");
            _CloudEnvorimentColorID = Shader.PropertyToID("_ROCloudEnvorimentColor");
            _GrassEnvorimentColorID = Shader.PropertyToID("_ROGrassEnvorimentColor");
            _GrassEnvorimentDarkColorID = Shader.PropertyToID("_ROGrassEnvorimentDarkColor");
            _TreeEnvorimentColorID = Shader.PropertyToID("_ROTreeEnvorimentColor");
            _MainLightDirID = Shader.PropertyToID("_ROCLightDir0");
            _VisLightDirID = Shader.PropertyToID("_ROCLightDir1");
            _SceneColorID = Shader.PropertyToID("_ROCSceneColor");
            _SceneShadowID = Shader.PropertyToID("_ROCShadowColor");
            _SunColorID = Shader.PropertyToID("_ROCSunColor");
            _SceneMapID = Shader.PropertyToID("_ROCSceneMap");
            _WorldSizeID = Shader.PropertyToID("_ROCWorldParams");
            _HightFogID = Shader.PropertyToID("_ROCHeightFogParams");
            _CamFogID = Shader.PropertyToID("_ROCRadiusFogParams");
            _MieGID = Shader.PropertyToID("_ROCMieG");
            _CloudMaskColorID = Shader.PropertyToID("_ROCMaskColor");
            _MapFlowID = Shader.PropertyToID("_ROCMapFlow");
            _FogSTID = Shader.PropertyToID("_ROCFogST");
            _CloudSTID = Shader.PropertyToID("_ROCCloudST");
            _LightningPosID = Shader.PropertyToID("_ROCLightningPos");
            _LightningColorID = Shader.PropertyToID("_ROCLightningColor");
            _SceneWindID = Shader.PropertyToID("_ROCWindParams");
            _TerrainLightColorID = Shader.PropertyToID("_ROTerrainLightColor");
            _TerrainDarkColorID = Shader.PropertyToID("_ROTerrainDarkColor");
            _TerrainThresholdID = Shader.PropertyToID("_ROTerrainThreshold");
            _FogStartColorID = Shader.PropertyToID("_ROCFogStartColor");
            _FogEndColorID = Shader.PropertyToID("_ROCFogEndColor");
            _IsCacheIDs = true;
        }

        /// <summary>
        /// Polls every 0.1 s until the uber post-effect instance exists. It then applies the bloom
        /// intensity and the five color-grading values from the day-time data, and clears the
        /// handle so ApplyPostProcess sees nothing pending.
        /// </summary>
        private IEnumerator CoroutineSettingPost(MDayTimeData daytime)
        {
            while (!MPostEffectMgr.UberInstance)
            {
                yield return _waitCall;
            }
            MPostEffectMgr.BloomInstance.ApplyBloom(daytime.bloomIntensity);
            MPostEffectMgr.ColorGradingInstance.ApplyColorGrad(daytime.temperature, daytime.tint, daytime.saturation, daytime.exposure, daytime.contrast);
            _delaySetPost = null;
        }

        /// <summary>
        /// Polls every 0.1 s until the weather manager exists, hands it the day-time, weather,
        /// types and fast flag, then clears the handle.
        /// </summary>
        private IEnumerator CoroutineSettingSky(MDayTimeData daytime, MWeatherData weather, MEnvorimentData.DaytimeType daytimeType, MEnvorimentData.WeatherType weatherType, bool fast)
        {
            while (!MWeatherManager.Instance)
            {
                yield return _waitCall;
            }
            MWeatherManager.Instance.WeatherInit(daytime, weather, daytimeType, weatherType, fast);
            _delaySetSky = null;
        }

        /// <summary>
        /// Copies the targets of a finished day-time blend into the stored fields. Directions come
        /// from the *Lerp fields set in InitOrChangeEnviromentSetting, colors straight from the
        /// data asset. Light colors are kept when lightData is null, so the next blend starts from
        /// the previous ones.
        /// </summary>
        private void StoreDayTimeData(MDayTimeData dayTime, MCreatureLightData lightData)
        {
            _lightDir = _lightDirLerp;
            _lightDir2 = _lightDir2Lerp;
            _shadowColor = dayTime.shadowColor;
            _cloudEnvorimentColor = dayTime.cloudEnvorimentColor;
            _grassEnvorimentColor = dayTime.grassEnvorimentColor;
            _grassEnvorimentDarkColor = dayTime.grassEnvorimentDarkColor;
            _treeEnvorimentColor = dayTime.treeEnvorimentColor;
            _sunColor = dayTime.sunColor;
            
            _terrainLightColor = dayTime.terrainLightColor;
            _terrainDarkColor = dayTime.terrainDarkColor;
            _terrainThreshold = dayTime.terrainThreshold;

            if (lightData)
            {
                _mainLightColor = lightData.mainLightColor;
                _backLightColor = lightData.backLightColor;
                _ambientColor = lightData.ambientColor;
                _rimColor = lightData.rimColor;
            }
        }

        /// <summary>
        /// Copies each fog, scattering and cloud-mask target into its stored field. The weather
        /// argument itself is not read.
        /// </summary>
        private void StoreWeatherData(MWeatherData weather)
        {
            _fogColor = _fogDaytimeLerp;
            _fogBlendColor = _fogBlendColorLerp;
            _fogBlendStart = _fogBlendStartLerp;
            _fogBlendEnd = _fogBlendEndLerp;
            _hightFogParams = _hightFogParamsLerp;
            _camFogParams = _camFogParamsLerp;
            _mieGFactor = _mieGFactorLerp;
            _cloudMaskColor = _cloudMaskLerp;
        }

        /// <summary>
        /// Central entry point. With forLerping true and fast false, day-time, weather and scene
        /// color blend from the stored values over two-second tweens; otherwise everything is
        /// applied at once and stored immediately. A null dayTime or weather skips its own part,
        /// but the sky coroutine and object visibility run on every call. Targets must be written
        /// before any Apply*Lerp call, because the blends read them.
        /// </summary>
        public void InitOrChangeEnviromentSetting(MDayTimeData dayTime, MWeatherData weather, bool forLerping = false, bool fast = true)
        {
            // In editor mode the IDs may not be cached yet when this is called before OnEnable has
            // run.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                GetShaderID();
            // keepSceneColor is read before the day-time block because that block decides whether
            // the day-time scene color is used.
            if (weather)
            {
                _keepSceneColor = weather.keepSceneColor;
            }
            // Set when day-time has taken over scene color, so the weather block does not start a
            // second scene-color write.
            bool skipWeatherColor = false;
            if (dayTime)
            {
                _defaultDaytimeType = dayTime.daytimeType;
                // The reflection is null when the day-time data has no creature light data.
                _reflection = dayTime.creatureLightData ? dayTime.creatureLightData.reflectMap : null;
                mainLightDir = dayTime.mainLightDir;
                shadowColor = dayTime.shadowColor;
                // Rotating Vector3.back gives the direction. For example, angles (0,0,0) give
                // (0,0,-1) and angles (90,0,0) give (0,1,0).
                _lightDirLerp = Quaternion.Euler(dayTime.mainLightDir) * Vector3.back;
                _lightDir2Lerp = Quaternion.Euler(dayTime.visLightDir) * Vector3.back;

                // The tweens run v from 0 to 1 over 2 seconds. The dayTime check in each callback
                // skips the work if the asset has been destroyed meanwhile.
                if (forLerping && !fast)
                {
                    _dayTimeLerping = DOTween.To((v) =>
                    {
                        if (dayTime) ApplyDayTimeDataLerp(dayTime, dayTime.creatureLightData, v);
                    }, 0, 1, 2).OnComplete(() =>
                    {
                        if (dayTime) StoreDayTimeData(dayTime, dayTime.creatureLightData);
                    });
                    if (!_keepSceneColor)
                    {
                        skipWeatherColor = true;
                        _sceneColorLerping = DOTween.To((v) =>
                        {
                            if (dayTime)
                            {
                                Shader.SetGlobalColor(_SceneColorID, Color.Lerp(_sceneColor, dayTime.sceneColor, v));
                            }
                        }, 0, 1, 2).OnComplete(() =>
                        {
                            if (dayTime)
                            {
                                _sceneColor = dayTime.sceneColor;
                            }
                        });
                    }
                }
                else
                {
                    // Immediate path: blending at v = 1 writes the targets, and storing them makes
                    // them the start of the next change.
                    ApplyDayTimeDataLerp(dayTime, dayTime.creatureLightData, 1);
                    StoreDayTimeData(dayTime, dayTime.creatureLightData);
                    if (!_keepSceneColor)
                    {
                        skipWeatherColor = true;
                        _sceneColor = dayTime.sceneColor;
                        Shader.SetGlobalColor(_SceneColorID, _sceneColor);
                    }
                }

                // Stored even while a tween runs, so the weather branch can use it as a target.
                _daySceneColor = dayTime.sceneColor;
                RenderSettings.customReflection = IsQualitySupport ? _reflection : null;

                // Camera and post settings are not blended. Post-processing may be applied later,
                // once its manager exists.
                ApplyCamSetting(dayTime);
                ApplyPostProcess(dayTime);
                FireUpdateEvent();
            }
            else
            {
                //全局shader地形颜色与日夜色，给默认值
                if (MSingleton<MGameContext>.singleton.IsUnityEditorOrPC)
                {
                    // Without day-time data, editor and PC builds get white terrain colors and a
                    // 0.25 threshold. Other platforms leave these globals unchanged.
                    Shader.SetGlobalColor(_TerrainLightColorID, Color.white);
                    Shader.SetGlobalColor(_TerrainDarkColorID, Color.white);
                    Shader.SetGlobalFloat(_TerrainThresholdID, 0.25f);
                }
            }

            if (weather)
            {
                _defaultWeatherType = weather.weatherType;
                // worldSize is overwritten here, so inspector edits are replaced whenever weather
                // data is applied.
                worldSize = weather.worldSize;
                _sceneMap = weather.sceneMap;
                // Fog flow speed goes in xy and cloud flow speed in zw.
                Vector4 mapFlow = new Vector4(weather.fogSpeed.x, weather.fogSpeed.y, weather.cloudSpeed.x, weather.cloudSpeed.y);
                // Forward is rotated by the wind Euler angles, scaled by intensity, and the
                // frequency goes in w. For example, direction (0,90,0), intensity 2 and frequency
                // 0.5 give (2,0,0,0.5).
                Vector4 windParam = Quaternion.Euler(weather.windDirection) * Vector3.forward;
                windParam *= weather.windIntensity;
                windParam.w = weather.windFrequency;

                _lightningPosRange = weather.lightningPosRange;
                _lightningCurve = weather.lightningCurve;
                _lightningLoopTime = weather.lightningLoopTime;
                _lightningColor = weather.lightningColor;
                _lightningColor.a = 0;
                _lightningFxID = weather.lightningFxID;
                _lightningSoundID = weather.lightningSoundID;

                // A start at or below zero selects the simple mode with density 1 and w = 0.
                // Otherwise density is 1/start and w = 1, so a start of 50 gives (0.02, exp, flag,
                // 1). z is 1 when camera fog affects height fog.
                bool simpleHightFog = weather.hightFogStart <= 0;
                float hightFogDensity = simpleHightFog ? 1.0f : (1.0f / weather.hightFogStart);
                _hightFogParamsLerp = new Vector4(hightFogDensity, weather.hightFogExp, weather.camFogAffectHightFog ? 1 : 0, simpleHightFog ? 0 : 1);
                _camFogParamsLerp = new Vector4(weather.scatterStart, weather.mieG, weather.rayleighDensity, weather.mieDensity);
                // Precomputes the phase terms from mieG. For mieG 0.76, g² = 0.5776, giving
                // (0.4224/2.5776 ≈ 0.1639, 1.5776, 1.52), the same vector that
                // ResetGlobalShaderVariable uploads.
                float g2 = weather.mieG * weather.mieG;
                _mieGFactorLerp = new Vector3((1.0f - g2) / (2.0f + g2), 1.0f + g2, weather.mieG * 2.0f);
                // Uses the current day-time type, which keeps its earlier value when dayTime is
                // null. Night, Dusk and Dawn use their own fog set only when enableDayTimeFog is
                // on; otherwise they jump to the default set.
                switch (_defaultDaytimeType)
                {
                    case MEnvorimentData.DaytimeType.Night:
                        if (weather.enableDayTimeFog)
                        {
                            _fogDaytimeLerp = weather.fogColorNight;
                            _fogBlendColorLerp = weather.fogBlendColorNight;
                            _fogBlendStartLerp = weather.fogBlendStartNight;
                            _fogBlendEndLerp = weather.fogBlendEndNight;
                            break;
                        }
                        goto default;
                    case MEnvorimentData.DaytimeType.Dusk:
                        if (weather.enableDayTimeFog)
                        {
                            _fogDaytimeLerp = weather.fogColorDusk;
                            _fogBlendColorLerp = weather.fogBlendColorDusk;
                            _fogBlendStartLerp = weather.fogBlendStartDusk;
                            _fogBlendEndLerp = weather.fogBlendEndDusk;
                            break;
                        }
                        goto default;
                    case MEnvorimentData.DaytimeType.Dawn:
                        if (weather.enableDayTimeFog)
                        {
                            _fogDaytimeLerp = weather.fogColorDawn;
                            _fogBlendColorLerp = weather.fogBlendColorDawn;
                            _fogBlendStartLerp = weather.fogBlendStartDawn;
                            _fogBlendEndLerp = weather.fogBlendEndDawn;
                            break;
                        }
                        goto default;
                    default:
                        _fogDaytimeLerp = weather.fogColor;
                        _fogBlendColorLerp = weather.fogBlendColor;
                        _fogBlendStartLerp = weather.fogBlendStart;
                        _fogBlendEndLerp = weather.fogBlendEnd;
                        break;
                }
                _cloudMaskLerp = weather.cloudMaskColor;

                // Adjusts alpha around the 0.33 threshold. Going from above 0.33 to below it
                // zeroes the current alpha, so the blend starts from 0. Going from 0.33 or less to
                // above 0.98 zeroes the target alpha. For example, current 0.5 and target 0.2 give
                // a blend from 0 to 0.2.
                if (_cloudMaskColor.a > 0.33f && _cloudMaskLerp.a < 0.33f)
                {
                    _cloudMaskColor.a = 0;
                }
                else if (_cloudMaskColor.a <= 0.33f && _cloudMaskLerp.a > 0.98f)
                {
                    _cloudMaskLerp.a = 0;
                }

                // The weather tweens mirror the day-time ones: v from 0 to 1 over two seconds,
                // with a null check on the asset in each callback.
                if (forLerping && !fast)
                {
                    _weatherLerping = DOTween.To((v) =>
                    {
                        if (weather) ApplyWeatherDataLerp(weather, v);
                    }, 0, 1, 2).OnComplete(() =>
                    {
                        if (weather) StoreWeatherData(weather);
                    });
                    // With keepSceneColor the weather scene color is the target. Otherwise, if
                    // day-time did not already start a scene-color tween, the day scene color is
                    // the target. Either tween replaces the handle in _sceneColorLerping.
                    if (_keepSceneColor)
                    {
                        _sceneColorLerping = DOTween.To((v) =>
                        {
                            if (weather) Shader.SetGlobalColor(_SceneColorID, Color.Lerp(_sceneColor, weather.sceneColor, v));
                        }, 0, 1, 2).OnComplete(() =>
                        {
                            if (weather) _sceneColor = weather.sceneColor;
                        });
                    }
                    else
                    {
                        if (!skipWeatherColor)
                        {
                            _sceneColorLerping = DOTween.To((v) =>
                            {
                                Shader.SetGlobalColor(_SceneColorID, Color.Lerp(_sceneColor, _daySceneColor, v));
                            }, 0, 1, 2).OnComplete(() =>
                            {
                                if (weather) _sceneColor = weather.sceneColor;
                            });
                        }
                    }
                }
                else
                {
                    // The immediate path follows the same rule: the weather scene color when it is
                    // kept, and the day scene color when day-time did not already set it.
                    ApplyWeatherDataLerp(weather, 1);
                    StoreWeatherData(weather);
                    if (_keepSceneColor)
                    {
                        _sceneColor = weather.sceneColor;
                        Shader.SetGlobalColor(_SceneColorID, _sceneColor);
                    }
                    else
                    {
                        if (!skipWeatherColor)
                        {
                            _sceneColor = _daySceneColor;
                            Shader.SetGlobalColor(_SceneColorID, _sceneColor);
                        }
                    }
                }

                // Keywords, the scene map, world scale, flow, wind and texture transforms are not
                // blended and take effect at once.
                ChangeMapMode(weather);
                modifySceneMapTexture();
                // Shaders receive the reciprocal, so a worldSize of 100 sends 0.01.
                Shader.SetGlobalFloat(_WorldSizeID, 1.0f / worldSize);
                Shader.SetGlobalVector(_MapFlowID, mapFlow);
                Shader.SetGlobalVector(_SceneWindID, windParam);
                ApplyFogST();
                ApplyCloudST();
            }

            // Runs on every call, even when both arguments are null. The coroutine passes them to
            // the weather manager as they are.
            ApplyWeatherSky(dayTime, weather, _defaultDaytimeType, _defaultWeatherType, fast);
            ObjectVisibility();
        }

        /// <summary>
        /// Caches the camera, falling back from the game camera to Camera.main.
        /// </summary>
        public void ApplyCamSetting(MDayTimeData dayTime)
        {
            if (!_camera)
            {
                _camera = MSingleton<MScene>.singleton.GameCamera.UCam;
            }
            if (!_camera)
            {
                _camera = Camera.main;
            }
            // dayTime must be non-null when camSkybox is false. The caller in this class passes it
            // only inside its non-null branch.
            if (_camera && !camSkybox)
            {
                _camera.backgroundColor = dayTime.camSkyboxColor;
            }
        }

        /// <summary>
        /// Stopping the pending coroutine means only the latest request reaches the weather
        /// manager.
        /// </summary>
        private void ApplyWeatherSky(MDayTimeData daytime, MWeatherData weather, MEnvorimentData.DaytimeType daytimeType, MEnvorimentData.WeatherType weatherType, bool fast)
        {
            if (_delaySetSky != null)
            {
                StopCoroutine(_delaySetSky);
            }
            _delaySetSky = StartCoroutine(CoroutineSettingSky(daytime, weather, daytimeType, weatherType, fast));
        }

        /// <summary>
        /// Does nothing when defaultAmbientData is null. ambientLight and ambientSkyColor both take
        /// the asset's sky color.
        /// </summary>
        public void ApplyWorldAmbient()
        {
            if (defaultAmbientData)
            {
                RenderSettings.ambientMode = defaultAmbientData.ambientMode;
                RenderSettings.ambientLight = defaultAmbientData.ambientSkyColor;
                RenderSettings.ambientSkyColor = defaultAmbientData.ambientSkyColor;
                RenderSettings.ambientEquatorColor = defaultAmbientData.ambientEquatorColor;
                RenderSettings.ambientGroundColor = defaultAmbientData.ambientGroundColor;
                RenderSettings.skybox = defaultAmbientData.skybox;
                RenderSettings.ambientIntensity = defaultAmbientData.ambientIntensity;
                RenderSettings.defaultReflectionMode = defaultAmbientData.reflectionMode;
            }
        }

        /// <summary>
        /// Checks every entry that has a root object. Visibility starts from the masks; photo-like
        /// and NPC camera states and fly mode can then only turn it off, never on.
        /// </summary>
        public void ObjectVisibility()
        {
            MCamera camera = MSingleton<MScene>.singleton.GameCamera;
            foreach (var visObj in visibilityObjects)
            {
                if (visObj.rootObject)
                {
                    bool visible = false;
                    // If either current type is None, every object passes the mask test.
                    if (_defaultDaytimeType == MEnvorimentData.DaytimeType.None || _defaultWeatherType == MEnvorimentData.WeatherType.None)
                    {
                        visible = true;
                    }
                    else
                    {
                        // The masks are flag sets. An object is visible when its masks share at
                        // least one flag with both the current day-time type and the current
                        // weather type.
                        visible = (visObj.daytimeMask & _defaultDaytimeType) != MEnvorimentData.DaytimeType.None &&
                                  (visObj.weatherMask & _defaultWeatherType) != MEnvorimentData.WeatherType.None;
                    }
                    if (camera != null)
                    {
                        if (camera.CameraState == MCameraState.Photo || camera.CameraState == MCameraState.SelfPhoto || camera.CameraState == MCameraState.VR360Photo || camera.CameraState == MCameraState.ARPhoto || // 传统相机拍照模式
                                     camera.CameraState == MCameraState.Npc)
                        {
                            visible = visible && visObj.enableInPhotoMode;
                        }
                    }
                    if (_cameraMode == CameraMode.Fly)
                    {
                        visible = visible && visObj.enableInFlyMode;
                    }
                    // Activation is changed only when it differs, which avoids redundant
                    // SetActiveEx calls.
                    if (visObj.rootObject.activeInHierarchy != visible) MLuaCommonHelper.SetActiveEx(visObj.rootObject, visible);
                }
            }
        }

        /// <summary>
        /// Sets the two global keywords for each listed map mode. None and Wind clear both, Snow
        /// enables snow only, and Wash and Lightning enable rain only. Lightning also starts the
        /// looping strike tween. Enum values not listed leave the keywords as they are.
        /// </summary>
        private void ChangeMapMode(MWeatherData weather)
        {
            switch (weather.mapMode)
            {
                case MWeatherData.MapMode.None:
                    Shader.DisableKeyword("SCENE_MAP_RAIN");
                    Shader.DisableKeyword("SCENE_MAP_SNOW");
                    break;
                case MWeatherData.MapMode.Wind:
                    Shader.DisableKeyword("SCENE_MAP_RAIN");
                    Shader.DisableKeyword("SCENE_MAP_SNOW");
                    break;
                case MWeatherData.MapMode.Snow:
                    Shader.DisableKeyword("SCENE_MAP_RAIN");
                    Shader.EnableKeyword("SCENE_MAP_SNOW");
                    break;
                case MWeatherData.MapMode.Wash:
                    Shader.EnableKeyword("SCENE_MAP_RAIN");
                    Shader.DisableKeyword("SCENE_MAP_SNOW");
                    break;
                case MWeatherData.MapMode.Lightning:
                    Shader.EnableKeyword("SCENE_MAP_RAIN");
                    Shader.DisableKeyword("SCENE_MAP_SNOW");
                    VisionLightning(weather.lightningPosRange, weather.lightningCurve,weather.lightningLoopTime);
                    break;
            }
        }

        /// <summary>
        /// Before batching, renderer bindings from the lightmapIndex entry are applied. When
        /// lightmaps is non-null the textures are replaced, the light probes are always assigned,
        /// and then BatchObject runs; it returns early after its first run.
        /// </summary>
        private void ApplyLightmapData(MLightmapData lightmap)
        {
            if (!_isBatched)
            {
                // With useBatch, every lightmap set uses the bindings in entry 0.
                int index = lightmap.lightmapIndex;
                if (useBatch)
                {
                    index = 0;
                }
                if (lightmapIndex.Length > 0 && lightmapIndex[index] != null)
                {
                    foreach (var lightmapScale in lightmapIndex[index].lightmapScales)
                    {
                        if (lightmapScale.renderer)
                        {
                            lightmapScale.renderer.lightmapIndex = lightmapScale.index;
                            lightmapScale.renderer.lightmapScaleOffset = lightmapScale.scaleOffset;
                        }
                    }
                }
            }
            if (lightmap.lightmaps != null)
            {
                int count = lightmap.lightmaps.Length;
                LightmapData[] lightmaps = new LightmapData[count];
                for (int i = 0; i < count; i++)
                {
                    // A null texture is logged but still placed in the array, which keeps array
                    // positions aligned with the renderer lightmap indices.
                    if (lightmap.lightmaps[i] == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF(string.Format("{0} Lightmaps[{1}] is Empty!", gameObject.name, i));
                    }
                    lightmaps[i] = new LightmapData()
                    {
                        lightmapColor = lightmap.lightmaps[i]
                    };
                }
                LightmapSettings.lightmaps = lightmaps;
            }
            else
            {
                MSingleton<MDebug>.singleton.AddWarningLog(gameObject.name + " lightmaps Empty!");
            }
            // Assigned even when null.
            LightmapSettings.lightProbes = lightmap.lightProbes;
            BatchObject();
        }

        /// <summary>
        /// Blends each global from its stored value to the target at v in [0,1]. Directions use
        /// Slerp; colors and the threshold use linear Lerp. At v = 1 the result equals the target.
        /// Light colors are written only when lightData is present.
        /// </summary>
        private void ApplyDayTimeDataLerp(MDayTimeData dayTime, MCreatureLightData lightData, float v)
        {
            Shader.SetGlobalVector(_MainLightDirID, Vector3.Slerp(_lightDir, _lightDirLerp, v));
            Shader.SetGlobalVector(_VisLightDirID, Vector3.Slerp(_lightDir2, _lightDir2Lerp, v));
            Shader.SetGlobalColor(_SceneShadowID, Color.Lerp(_shadowColor, dayTime.shadowColor, v));
            Shader.SetGlobalColor(_SunColorID, Color.Lerp(_sunColor, dayTime.sunColor, v));
            Shader.SetGlobalColor(_CloudEnvorimentColorID, Color.Lerp(_cloudEnvorimentColor, dayTime.cloudEnvorimentColor, v));
            Shader.SetGlobalColor(_GrassEnvorimentColorID, Color.Lerp(_grassEnvorimentColor, dayTime.grassEnvorimentColor, v));
            Shader.SetGlobalColor(_GrassEnvorimentDarkColorID, Color.Lerp(_grassEnvorimentDarkColor, dayTime.grassEnvorimentDarkColor, v));
            Shader.SetGlobalColor(_TreeEnvorimentColorID, Color.Lerp(_treeEnvorimentColor, dayTime.treeEnvorimentColor, v));

            Shader.SetGlobalColor(_TerrainLightColorID, Color.Lerp(_terrainLightColor, dayTime.terrainLightColor, v));
            Shader.SetGlobalColor(_TerrainDarkColorID, Color.Lerp(_terrainDarkColor, dayTime.terrainDarkColor, v));
            Shader.SetGlobalFloat(_TerrainThresholdID, Mathf.Lerp(_terrainThreshold, dayTime.terrainThreshold, v));

            if (lightData)
            {
                Shader.SetGlobalColor(_MainLightColorID, Color.Lerp(_mainLightColor, lightData.mainLightColor, v));
                Shader.SetGlobalColor(_BackLightColorID, Color.Lerp(_backLightColor, lightData.backLightColor, v));
                Shader.SetGlobalColor(_AmbientColorID, Color.Lerp(_ambientColor, lightData.ambientColor, v));
                Shader.SetGlobalColor(_RimColorID, Color.Lerp(_rimColor, lightData.rimColor, v));
            }
        }

        /// <summary>
        /// Fog blend start and end travel in the alpha channels. The start color carries the blend
        /// start, and the end color reuses the blended RenderSettings fog color with the blend end
        /// as alpha.
        /// </summary>
        private void ApplyWeatherDataLerp(MWeatherData weather, float v)
        {
            RenderSettings.fogColor = Color.Lerp(_fogColor, _fogDaytimeLerp, v);
            Color color0 = Color.Lerp(_fogBlendColor, _fogBlendColorLerp, v);
            // RenderSettings.fogColor was written just above, so this reads the blended value.
            Color color1 = new Color(RenderSettings.fogColor.r, RenderSettings.fogColor.g, RenderSettings.fogColor.b);
            color0.a = Mathf.Lerp(_fogBlendStart, _fogBlendStartLerp, v);
            color1.a = Mathf.Lerp(_fogBlendEnd, _fogBlendEndLerp, v);
            Shader.SetGlobalColor(_FogStartColorID, color0);
            Shader.SetGlobalColor(_FogEndColorID, color1);
            Shader.SetGlobalVector(_HightFogID, Vector4.Lerp(_hightFogParams, _hightFogParamsLerp, v));
            Shader.SetGlobalVector(_CamFogID, Vector4.Lerp(_camFogParams, _camFogParamsLerp, v));
            Shader.SetGlobalVector(_MieGID, Vector4.Lerp(_mieGFactor, _mieGFactorLerp, v));
            Shader.SetGlobalColor(_CloudMaskColorID, Color.Lerp(_cloudMaskColor, _cloudMaskLerp, v));
        }

        /// <summary>
        /// Kills all running tweens first so an unfinished earlier change cannot keep writing
        /// globals. It then handles the lightmap swap and passes day-time and weather to
        /// InitOrChangeEnviromentSetting with forLerping true.
        /// </summary>
        public void ApplyEnvorimentData(MEnvorimentData data, bool fast = false)
        {
            KillLerping();
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                GetShaderID();
            //dayTime
            MDayTimeData dayTime = data.dayTimeData;
            _cacheDayTimeData = data.dayTimeData;
            //weather
            MWeatherData weather = data.weatherData;
            _cacheWeatherData = data.weatherData;
            //LightMap
            MLightmapData lightmap = data.lightmapData;
            if (lightmap)
            {
                // A positive lightmap index counts as the day set; an index of 0 or below counts
                // as night.
                bool toDayTime = lightmap.lightmapIndex > 0;

                if (fast)
                {
                    ApplyLightmapData(lightmap);
                }
                else
                {
                    // Two one-second InQuad steps. The first drives post temperature and exposure
                    // away from neutral and swaps the lightmaps when it completes; the second runs
                    // v from 1 back to 0. Day: temperature 0→5, then −5→0. Night: 0→−15, then
                    // 15→0. In both cases exposure goes 0→−0.1, then −0.1→0.
                    _lightmapLerping = DOTween.Sequence();
                    _lightmapLerping.Append(DOTween.To((v) =>
                    {
                        if (toDayTime) LightmapLerpToDayStart(v);
                        else LightmapLerpToNightStart(v);
                    }, 0, 1, 1).OnComplete(() =>
                    {
                        if (lightmap) ApplyLightmapData(lightmap);
                    }).SetEase(Ease.InQuad));
                    _lightmapLerping.Append(DOTween.To((v) =>
                    {
                        if (toDayTime) LightmapLerpToDayEnd(v);
                        else LightmapLerpToNightEnd(v);
                    }, 1, 0, 1).SetEase(Ease.InQuad));
                    // When the sequence is killed, temperature and exposure are reset to 0.
                    _lightmapLerping.OnKill(LightmapLerpReset);
                    _lightmapLerping.Play();
                }
            }
            InitOrChangeEnviromentSetting(dayTime, weather, true, fast);
        }

        /// <summary>
        /// Converts tiling and offset for world coordinates: tiling is inverted, offset is
        /// multiplied by the inverted tiling, and everything is divided by worldSize. For example,
        /// cloudST (2,4,0.5,1) with worldSize 100 gives (0.5,0.25,0.25,0.25)/100 =
        /// (0.005,0.0025,0.0025,0.0025).
        /// </summary>
        public void ApplyCloudST()
        {
            _cloudSTBase = cloudST;
            _cloudSTBase.x = 1.0f / _cloudSTBase.x;
            _cloudSTBase.y = 1.0f / _cloudSTBase.y;
            _cloudSTBase.z = _cloudSTBase.z * _cloudSTBase.x;
            _cloudSTBase.w = _cloudSTBase.w * _cloudSTBase.y;
            _cloudSTBase /= worldSize;
            Shader.SetGlobalVector(_CloudSTID, _cloudSTBase);
            MSingleton<MDebug>.singleton.AddLogF("当前迷雾(雾)中心（缩放，位移） {0}", cloudST);
        }

        /// <summary>
        /// Same conversion as ApplyCloudST, applied to fogST.
        /// </summary>
        public void ApplyFogST()
        {
            _fogSTBase = fogST;
            _fogSTBase.x = 1.0f / _fogSTBase.x;
            _fogSTBase.y = 1.0f / _fogSTBase.y;
            _fogSTBase.z = _fogSTBase.z * _fogSTBase.x;
            _fogSTBase.w = _fogSTBase.w * _fogSTBase.y;
            _fogSTBase /= worldSize;
            Shader.SetGlobalVector(_FogSTID, _fogSTBase);
            MSingleton<MDebug>.singleton.AddLogF("当前迷雾(云)中心（缩放，位移） {0}", fogST);
        }

        /// <summary>
        /// Spawns the effect and plays the 3D sound at the same point.
        /// </summary>
        private void CallLightningFX(Vector3 pos, int lightningFxTableID = 0, int lightningSoundTableID = 0)
        {
            PlayFx(lightningFxTableID, pos);
            MSingleton<MAudioMgr>.singleton.Play3D(lightningSoundTableID, pos);
        }

        private void ShaderLightning(Color color)
        {
            Shader.SetGlobalColor(_LightningColorID, color);
        }

        /// <summary>
        /// Starts an endless loop in which each cycle of length duration drives v from 0 to 1 and
        /// samples the curve. color.a holds the previous sample, so a strike fires on the first
        /// rise while not already flashing, and a fall re-arms it. For example, samples 0, 0.3,
        /// 0.8, 0.4 fire one strike at 0.3 and re-arm at 0.4. The closure keeps color and
        /// isLightning across loops, and killing the tween zeroes the flash.
        /// </summary>
        private void VisionLightning(Vector4 range, AnimationCurve curve, float duration)
        {
            Color color = _lightningColor;
            color.a = 0;
            bool isLightning = false;
            // Any previous loop and point flash are killed, so only one lightning driver writes
            // the color.
            if (_lightningControl != null)
            {
                _lightningControl.Kill();
            }
            if (_lightningControlM != null)
            {
                _lightningControlM.Kill();
                _lightningControlM = null;
            }
            _lightningControl = DOTween.To((v) =>
            {
                float f = curve.Evaluate(v);
                Vector3 pos = Vector3.zero;
                if (!isLightning && f > color.a)
                {
                    isLightning = true;
                    // Picks a random strike position within ±range.w of (range.x, range.y) on the
                    // xz plane, at height range.z.
                    pos.x = UnityEngine.Random.Range(range.x - range.w, range.x + range.w);
                    pos.z = UnityEngine.Random.Range(range.y - range.w, range.y + range.w);
                    pos.y = range.z;
                    CallLightningFX(pos, _lightningFxID, _lightningSoundID);
                    Shader.SetGlobalVector(_LightningPosID, pos);
                }
                else if (f < color.a)
                {
                    isLightning = false;
                }
                color.a = f;
                ShaderLightning(color);
            }, 0, 1, duration).SetLoops(-1).OnKill(() =>
            {
                color.a = 0;
                ShaderLightning(color);
            });
        }

        /// <summary>
        /// A single manual flash: alpha rises from 0 to 1 in 0.1 s, then falls back in 0.8 s. A
        /// flash already in progress is killed first, and killing resets alpha to 0.
        /// </summary>
        public void LightningAtPoint(Vector3 position, int lightningFxTableID = 0, int lightningSoundTableID = 0)
        {
            Shader.SetGlobalVector(_LightningPosID, position);
            CallLightningFX(position, lightningFxTableID, lightningSoundTableID);
            Color color = _lightningColor;
            color.a = 0;
            if (_lightningControlM != null)
            {
                _lightningControlM.Kill();
            }
            _lightningControlM = DOTween.Sequence();
            _lightningControlM.Append(DOTween.To((v) =>
            {
                color.a = v;
                ShaderLightning(color);
            }, 0, 1, 0.1f));
            _lightningControlM.Append(DOTween.To((v) =>
            {
                color.a = v;
                ShaderLightning(color);
            }, 1, 0, 0.8f));
            _lightningControlM.OnKill(() =>
            {
                color.a = 0;
                ShaderLightning(color);
            });
            _lightningControlM.Play();
        }

        /// <summary>
        /// Three-state cache: -1 means not checked, 0 means denied, 1 means allowed. The memory
        /// query runs once per process.
        /// </summary>
        private static int _staticBatchState = -1;
        public static bool AllowStaticBatch()
        {
            if (_staticBatchState == -1)
            {
                // A system reporting 1536 or less from GetSystemMemorySize gets no static
                // batching.
                if (MSystemInfoUtil.GetSystemMemorySize() <= 1536)
                {
                    _staticBatchState = 0;
                }
                else
                {
                    _staticBatchState = 1;
                }
            }
            return _staticBatchState > 0;
        }

        /// <summary>
        /// Runs at most once per component, and only where static batching is allowed. Each cluster
        /// within the vertex limit is combined with this game object as root; a failing cluster is
        /// logged and the rest still run. The flag is set even if every cluster was skipped or
        /// failed, then unused assets are unloaded and the batched event fires.
        /// </summary>
        private void BatchObject()
        {
            if (_isBatched || !AllowStaticBatch())
                return;
            foreach (var cluster in batchClusters)
            {
                if (cluster.vertsCount > vertexLimit)
                {
                    continue;
                }
                try
                {
                    StaticBatchingUtility.Combine(cluster.gameObjects, gameObject);
                }
                catch (Exception)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("合批数据问题！");
                }
            }
            _isBatched = true;
            //内存优化
            MResLoader.UnloadUnusedAssetsAndSystemGCCollect();
            FireBatchedEvent();
        }

        /// <summary>
        /// Restarts the post-processing coroutine so only the latest day-time settings are applied.
        /// </summary>
        public void ApplyPostProcess(MDayTimeData daytime)
        {
            if (_delaySetPost != null)
            {
                StopCoroutine(_delaySetPost);
            }
            _delaySetPost = StartCoroutine(CoroutineSettingPost(daytime));
        }

        /// <summary>
        /// Borrows spawn data from the pool, sets its position, creates the effect and returns the
        /// data to the pool.
        /// </summary>
        private void PlayFx(int tableID, Vector3 fxPos)
        {
            var originalData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originalData.position = fxPos;
            MSingleton<MFxMgr>.singleton.CreateFx(tableID, originalData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originalData);
        }

        /// <summary>
        /// Called by the lightmap sequence with its current v. Like the other LightmapLerp helpers,
        /// it does nothing when no uber post-effect exists.
        /// </summary>
        private void LightmapLerpToDayStart(float v)
        {
            if (MPostEffectMgr.UberInstance)
            {
                MPostEffectMgr.ColorGradingInstance.Temperature(v * 5);
                MPostEffectMgr.UberInstance.SetExposure(v * -0.1f);
            }
        }

        private void LightmapLerpToDayEnd(float v)
        {
            if (MPostEffectMgr.UberInstance)
            {
                MPostEffectMgr.ColorGradingInstance.Temperature(v * -5);
                MPostEffectMgr.UberInstance.SetExposure(v * -0.1f);
            }
        }

        private void LightmapLerpToNightStart(float v)
        {
            if (MPostEffectMgr.UberInstance)
            {
                MPostEffectMgr.ColorGradingInstance.Temperature(v * -15);
                MPostEffectMgr.UberInstance.SetExposure(v * -0.1f);
            }
        }

        private void LightmapLerpToNightEnd(float v)
        {
            if (MPostEffectMgr.UberInstance)
            {
                MPostEffectMgr.ColorGradingInstance.Temperature(v * 15);
                MPostEffectMgr.UberInstance.SetExposure(v * -0.1f);
            }
        }

        /// <summary>
        /// Neutral post values, restored when the lightmap sequence is killed.
        /// </summary>
        private void LightmapLerpReset()
        {
            if (MPostEffectMgr.UberInstance)
            {
                MPostEffectMgr.ColorGradingInstance.Temperature(0);
                MPostEffectMgr.UberInstance.SetExposure(0);
            }
        }

        /// <summary>
        /// Called from OnDestroy. GetShaderID runs again so the IDs exist even if nothing has
        /// cached them yet. Restores fixed values for light directions, main, back and ambient
        /// light colors, scene color, fog, scattering and the scene map; other globals keep their
        /// last values.
        /// </summary>
        private void ResetGlobalShaderVariable()
        {
            GetShaderID();
            Shader.SetGlobalVector(_MainLightDirID, new Vector3(0, 1, 0));
            Shader.SetGlobalVector(_VisLightDirID, new Vector3(0, 1, 0));
            Shader.SetGlobalColor(_MainLightColorID, new Color32(163, 155, 140, 255));
            Shader.SetGlobalColor(_BackLightColorID, new Color32(218, 197, 232, 255));
            Shader.SetGlobalColor(_AmbientColorID, new Color32(120, 120, 120, 255));
            Shader.SetGlobalColor(_SceneColorID, Color.gray);
            Shader.SetGlobalVector(_CamFogID, new Vector4(25, 0.76f, 0, 0));
            Shader.SetGlobalVector(_HightFogID, new Vector4(-1, 0, 1, 0));
            // Matches the phase terms computed from a mieG of 0.76, the y component of the radius
            // fog vector above.
            Shader.SetGlobalVector(_MieGID, new Vector3(0.1638734f, 1.5776f, 1.52f));
            Shader.SetGlobalTexture(_SceneMapID, Texture2D.blackTexture);
        }

        public void OnSceneLoaded(uint sceneID)
        {
        }

        /// <summary>
        /// Leaving a scene only stops tweens. Coroutines and shader globals are handled by
        /// OnDisable and OnDestroy.
        /// </summary>
        public void OnLeaveScene()
        {
            KillLerping();
        }

        /// <summary>
        /// Kills and clears every tween handle. Kill callbacks, where registered, reset the
        /// lightning alpha and the post values.
        /// </summary>
        public void KillLerping()
        {
            if (_lightningControl != null)
            {
                _lightningControl.Kill();
                _lightningControl = null;
            }
            if (_lightningControlM != null)
            {
                _lightningControlM.Kill();
                _lightningControlM = null;
            }
            if (_lightmapLerping != null)
            {
                _lightmapLerping.Kill();
                _lightmapLerping = null;
            }
            if (_dayTimeLerping != null)
            {
                _dayTimeLerping.Kill();
                _dayTimeLerping = null;
            }
            if (_weatherLerping != null)
            {
                _weatherLerping.Kill();
                _weatherLerping = null;
            }
            if (_sceneColorLerping != null)
            {
                _sceneColorLerping.Kill();
                _sceneColorLerping = null;
            }
        }
    }
}
