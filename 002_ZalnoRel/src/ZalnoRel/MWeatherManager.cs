/*
 * Drives the scene's sky and weather look from a time-of-day type and a weather type. WeatherInit
 * sets the sun, moon and rainbow angles, then DoWeatherLerping picks parameter packs from the data
 * asset and builds a target set of skybox values with GetSkyboxCacheParams. A DOTween tween then
 * blends the skybox material from the last saved set toward that target. Weather type also decides
 * which particle effects are switched on, with a second tween fading their emission rates, and
 * whether the clouds are shown, with their textures loaded asynchronously. SaveCurData copies
 * targets into the current fields when a blend ends, so the next change starts from them.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    /// <summary>
    /// A MonoBehaviour singleton. Its public fields are scene references to effect objects,
    /// emitters and materials; FxToggle and EmitterLerping skip any of these that are unset, while
    /// the cloud code expects cloudMaterial and data to be assigned.
    /// </summary>
    public class MWeatherManager : MonoBehaviour
    {
        #region Singleton

        /// <summary>
        /// The setter is public, so other code can replace the instance; Awake only fills it while
        /// it is empty or destroyed.
        /// </summary>
        public static MWeatherManager Instance { get; set; }

        private void Awake()
        {
            // Only the first instance to wake claims Instance; later instances still register
            // listeners in the next steps but do not replace it.
            if (!Instance)
                Instance = this;
            // A missing cloud material is only logged here; setCloud and onCloudPartTexLoaded
            // later call it without a null check.
            if (null == cloudMaterial)
            {
                MDebug.singleton.AddErrorLog("cloudMaterial is null");
            }
            // Registration here pairs with RemoveListener in OnDestroy; both pass the same
            // MEventHandler objects that the constructor built.
            AddListener();
        }

        private void OnDestroy()
        {
            // Only the instance that owns the singleton releases the cloud textures held on
            // cloudMaterial, and it clears Instance so a later manager can claim it.
            if (Instance == this)
            {
                releaseCloud();
                Instance = null;
            }
            // Runs for every instance, even one that never became Instance, because Awake
            // registered listeners for all of them.
            RemoveListener();
        }

        #endregion Singleton

        /// <summary>
        /// Asset holding every colour pack, weather pack and emission maximum; IsDataReady tests it
        /// and logs an error when it is missing.
        /// </summary>
        public MWeatherManagerData data = null;

        public GameObject cloudParent = null;
        public Material cloudMaterial = null;

        public GameObject rainFallLight = null;
        public ParticleSystem rainFallLightEmitter = null;

        public GameObject rainFallHeavy = null;
        public ParticleSystem rainFallHeavyEmitter = null;

        public GameObject lightningA = null;
        public GameObject lightningB = null;

        public GameObject rainSplash = null;
        public ParticleSystem rainSplashEmitter = null;

        public GameObject snowFall = null;
        public ParticleSystem snowFallEmitter = null;

        public GameObject sandDirt = null;
        public ParticleSystem sandDirtEmitter = null;

        public Transform rainbowTransform = null;
        public Renderer rainbow = null;

        public Renderer godRay = null;
        public LensFlare flare = null;

        public Transform moonTransform = null;

        public Renderer aurora = null;

        public GameObject shootingStar = null;
        public ParticleSystem shootingStarEmitter = null;

        /// <summary>
        /// Target packs of the current blend, chosen by DoWeatherLerping; they stay null until its
        /// first call.
        /// </summary>
        private MWeatherManagerData.DaytimeParamPack _destDaytime = null;
        private MWeatherManagerData.WeatherSkyParamPack _destWeather = null;

        /// <summary>
        /// Scratch pack filled from an MDayTimeData when special daytime values are used; it is
        /// assigned by reference, so _destDaytime and, after SaveCurData, _curDaytime point at this
        /// same object.
        /// </summary>
        private MWeatherManagerData.DaytimeParamPack _sceneDaytime = new MWeatherManagerData.DaytimeParamPack();
        /// <summary>
        /// The current packs start as empty objects so DoWeatherLerping's fallback to them never
        /// yields null before the first blend completes.
        /// </summary>
        private MWeatherManagerData.DaytimeParamPack _curDaytime = new MWeatherManagerData.DaytimeParamPack();
        private MWeatherManagerData.WeatherSkyParamPack _curWeather = new MWeatherManagerData.WeatherSkyParamPack();

        /// <summary>
        /// Running tweens for the skybox blend and the emitter fade; each is killed before a new
        /// one of its kind starts, so two tweens never write the same properties.
        /// </summary>
        private Tweener _weatherLerping = null;
        private Tweener _emitterLerping = null;

        private static int _AmbientColorID = Shader.PropertyToID("_AmbientColor");
        private static int _SunColorID = Shader.PropertyToID("_SunColor");

        #region Skybox Param Names

        private static readonly int _SkyboxAtmoID = Shader.PropertyToID("_AtmosphereThickness");
        private static readonly int _SkyboxHorizonColorID = Shader.PropertyToID("_HorizonColor");
        private static readonly int _SkyboxSkyColorID = Shader.PropertyToID("_SkyColor");
        private static readonly int _SkyboxZenithColorID = Shader.PropertyToID("_ZenithColor");
        private static readonly int _SkyboxHorizonPosID = Shader.PropertyToID("_HorizonPos");
        private static readonly int _SkyboxZenithPosID = Shader.PropertyToID("_ZenithPos");

        private static readonly int _SkyboxExposureID = Shader.PropertyToID("_Exposure");
        private static readonly int _SkyboxLightColorID = Shader.PropertyToID("_LightColor");
        private static readonly int _SkyboxLightParamID = Shader.PropertyToID("_LightParams");

        private static readonly int _SkyboxCloudColorID = Shader.PropertyToID("_CloudColor");
        private static readonly int _SkyboxCloudDarkColorID = Shader.PropertyToID("_CloudColorDark");
        private static readonly int _SkyboxCloudParamsID = Shader.PropertyToID("_CloudParams");

        /// <summary>
        /// Global colour whose alpha LerpingData uses to carry the blended rainOrSnowFactor; its
        /// RGB is read back each time and left unchanged.
        /// </summary>
        private static readonly int _CloudMaskColorID = Shader.PropertyToID("_ROCCloudColor");

        #endregion Skybox Param Names

        #region Rainbow Param Names

        private static readonly int _rainbowColorID = Shader.PropertyToID("_TintColor");

        #endregion Rainbow Param Names

        #region Point Scattering Param Names

        private static readonly int _ROCLightDirID = Shader.PropertyToID("_ROCLightDir1");
        private static readonly int _SkyMultiplierID = Shader.PropertyToID("_SkyMultiplier");
        private static readonly int _BetaRID = Shader.PropertyToID("_BetaR");
        private static readonly int _BetaMID = Shader.PropertyToID("_BetaM");
        private static readonly int _MieCID = Shader.PropertyToID("_MieC");
        private static readonly int _MieGID = Shader.PropertyToID("_MieG");
        private static readonly int _MoonInnerCoronaID = Shader.PropertyToID("_MoonInnerCorona");
        private static readonly int _MoonOuterCoronaID = Shader.PropertyToID("_MoonOuterCorona");
        private static readonly int _ColorCorrectionID = Shader.PropertyToID("_ColorCorrection");
        private static readonly int _MoonMatrixID = Shader.PropertyToID("_Moon_Mtx");

        /// <summary>
        /// Overwritten by GetSkyboxCacheParams from _sunEuler on every blend; UpdateFlare offsets
        /// the flare from the camera by it.
        /// </summary>
        private Vector3 _sunDir = new Vector3(0.321f, 0.766f, -0.557f);

        private Color _rainbowColor = Color.white;

        private Color _horizonColor = new Color(0.43f, 0.47f, 0.5f, 1f);
        /// <summary>
        /// Sun angles in degrees, x as pitch and y as yaw, set through SetFxDir(FxType.Sun); x also
        /// drives the timeline used for the light colour.
        /// </summary>
        private Vector2 _sunEuler = new Vector2(20f, 120f);

        private bool _isInFlyMode = false;

        /// <summary>
        /// Effect flags written together by SetWeatherState and read by FxToggle and
        /// EmitterLerping; the fade tween reads them on every step, so they describe the target
        /// weather throughout a fade.
        /// </summary>
        private bool _rainLOn = false;
        private bool _rainHOn = false;
        private bool _rainbowOn = false;
        private bool _snowLOn = false;
        private bool _snowHOn = false;
        private bool _lightningOn = false;
        /// <summary>
        /// Set by ChangeDaytime and then narrowed by SetWeatherState. When the special daytime
        /// branch skips ChangeDaytime, the previous value carries into that narrowing.
        /// </summary>
        private bool _flareOn = false;

        private Material _skyboxMaterial;

        /// <summary>
        /// _skyboxCacheParam holds the values a blend starts from (the last saved target), and
        /// _skyboxLerpParam holds the target; LerpingData interpolates between them and SaveCurData
        /// copies the target over the start.
        /// </summary>
        private MWeatherManagerData.SkyboxCacheParam _skyboxCacheParam;
        private MWeatherManagerData.SkyboxCacheParam _skyboxLerpParam;

        /// <summary>
        /// Moon size from SetFxDir, clamped to 0..2; it is sent to the skybox as lightParam.y.
        /// </summary>
        private float _moonSize = 0.5f;

        /// <summary>
        /// Read from the skybox material in DoWeatherLerping so its w component survives;
        /// LerpingData rewrites only x, y and z.
        /// </summary>
        private Vector4 _cloudParams;
        private float _cloudFactor;
        private Color _cloudMask;

        /// <summary>
        /// UpdateFlare only moves the flare when both of these transforms are set.
        /// </summary>
        private Transform _flareTransform;
        private Transform _mainCameraTransf;

        private readonly static int _PlayerPositionID = Shader.PropertyToID("_ROPlayerPosition");
        private readonly static int _PlayerLightColorID = Shader.PropertyToID("_ROPlayerLightColor");
        private readonly static int _PlayerLightRadiusID = Shader.PropertyToID("_ROPlayerLightRadius");

        /// <summary>
        /// Toggled by the special sky colour event; when true and a day-time asset is passed,
        /// DoWeatherLerping uses that asset's own colours instead of the data asset's daytime pack.
        /// </summary>
        private bool _useSpecialTimeSky = false;

        #endregion Point Scattering Param Names


        /// <summary>
        /// Degrees added to the cloud rotation on every Update call; it is not scaled by frame
        /// time, so 0.01 at 60 frames per second turns the clouds 0.6 degrees per second.
        /// </summary>
        [SerializeField]
        public float cloudSpeed = 0.01f;

        /// <summary>
        /// The event handlers are built here so they already exist when Awake registers them.
        /// </summary>
        public MWeatherManager()
        {
            _onFlyModeChange = new MEventHandler(new EventCallbackHandler(onFlyModeChange));
            _onSpecialSkyColorChange = new MEventHandler(new EventCallbackHandler(onSpecialSkyColorChange));
        }

        #region 气候天气

        /// <summary>
        /// Chooses what SetFxDir does with its vector: rainbow yaw, sun angles, or moon rotation
        /// plus size.
        /// </summary>
        public enum FxType
        {
            None,
            Rainbow,
            Sun,
            Moon,
        }

        /// <summary>
        /// Angles are set before DoWeatherLerping because GetSkyboxCacheParams reads _sunEuler,
        /// _moonSize and moonTransform. With fast the sky and heat distortion apply at once,
        /// otherwise over 2 seconds.
        /// </summary>
        public void WeatherInit(MDayTimeData dayTime, MWeatherData weather, MEnvorimentData.DaytimeType daytimeType,
            MEnvorimentData.WeatherType weatherType, bool fast = false)
        {
            // Unity's object bool conversion, so a missing or destroyed asset skips the block.
            if (dayTime)
            {
                SetFxDir(MWeatherManager.FxType.Sun, dayTime.visLightDir);
                SetFxDir(MWeatherManager.FxType.Moon, dayTime.moonParam);
            }
            if (weather)
            {
                SetGroundColor(weather.skyboxFogColor);
                // Only the y component reaches the rainbow transform, so the yaw is passed there
                // and x stays zero.
                SetFxDir(MWeatherManager.FxType.Rainbow, new Vector2(0f, weather.rainbowDir));
            }

            DoWeatherLerping(dayTime, daytimeType, weatherType, fast ? 0 : 2);

            // Runs after DoWeatherLerping; setCloud reads this.data colour packs without checking
            // IsDataReady.
            this.setCloud(daytimeType, weatherType);

            //player light
            switch (daytimeType)
            {
                case MEnvorimentData.DaytimeType.DT_Dawn:
                    Shader.SetGlobalColor(_PlayerLightColorID, this.data.dawnColorPack.pointLightColor);
                    Shader.SetGlobalFloat(_PlayerLightRadiusID, this.data.dawnColorPack.pointLightRadius);
                    break;

                case MEnvorimentData.DaytimeType.DT_Daytime:
                    Shader.SetGlobalColor(_PlayerLightColorID, this.data.dayColorPack.pointLightColor);
                    Shader.SetGlobalFloat(_PlayerLightRadiusID, this.data.dayColorPack.pointLightRadius);
                    break;

                case MEnvorimentData.DaytimeType.DT_Dusk:
                    Shader.SetGlobalColor(_PlayerLightColorID, this.data.duskColorPack.pointLightColor);
                    Shader.SetGlobalFloat(_PlayerLightRadiusID, this.data.duskColorPack.pointLightRadius);
                    break;

                case MEnvorimentData.DaytimeType.DT_Night:
                    Shader.SetGlobalColor(_PlayerLightColorID, this.data.nightColorPack.pointLightColor);
                    Shader.SetGlobalFloat(_PlayerLightRadiusID, this.data.nightColorPack.pointLightRadius);
                    break;
                // DT_All leaves the player light colour and radius at whatever the last call set.
                case MEnvorimentData.DaytimeType.DT_All:
                    //do nothing
                    break;
            }

            //heat distort
            if (MPostEffectMgr.UberInstance)
            {
                // Starts from the current strength so that, without a weather asset, the heat
                // distortion holds its value; a weather asset replaces it, and a day-time asset
                // with distortion disabled forces it to 0.
                float heat = MPostEffectMgr.UberInstance.CurHeatDistort;
                if (weather)
                {
                    heat = weather.heatDistortion;
                }
                if (dayTime)
                {
                    // 特殊关卡里不要考虑DayTimeData里的置灰属性，防止意外执行
                    heat = dayTime.enableHeatDistortion ? heat : 0f;
                }
                // The noise texture is passed only when data is present; otherwise null, and
                // IsDataReady logs the missing data.
                MPostEffectMgr.UberInstance.HeatDistort(fast ? 0 : 2, heat, IsDataReady() ? data.noiseAndDirt : null);
            }
        }

        public void SetGroundColor(Color groundColor)
        {
            _horizonColor = groundColor;
        }

        /// <summary>
        /// Returns before any case when data is missing, even for rainbow and moon, which do not
        /// read data.
        /// </summary>
        public void SetFxDir(FxType fxType, Vector3 dir)
        {
            if (!IsDataReady())
                return;
            switch (fxType)
            {
                case FxType.None:
                    break;

                case FxType.Rainbow:
                    if (rainbowTransform)
                    {
                        // Wraps the yaw into 0..360 for inputs at or above -360: -30 becomes 330
                        // and 400 becomes 40; C# % keeps the sign, so -400 gives -40.
                        rainbowTransform.localEulerAngles = new Vector3(0, (dir.y + 360) % 360, 0);
                    }
                    break;

                case FxType.Sun:
                    // The Vector3 is converted to Vector2 here, so z is dropped and only pitch and
                    // yaw are kept.
                    _sunEuler = dir;
                    break;

                case FxType.Moon:
                    if (moonTransform)
                    {
                        moonTransform.localRotation = Quaternion.Euler(dir.x, dir.y, 0);
                    }
                    // z carries the moon size: 3 clamps to 2 and -1 clamps to 0.
                    _moonSize = Mathf.Clamp(dir.z, 0, 2);
                    break;
            }
        }

        /// <summary>
        /// Picks target packs, refreshes the skybox material, computes the target skybox values and
        /// starts the blend. The weather change also starts the effect fade through ChangeWeather
        /// and FxControl. time of 0 or less applies the target at once.
        /// </summary>
        public void DoWeatherLerping(
            MDayTimeData dayTimeData,
            MEnvorimentData.DaytimeType daytime,
            MEnvorimentData.WeatherType weather,
            float time = 2.0f)
        {
            if (_weatherLerping != null)
            {
                // Kill(false) does not complete the tween, so SaveCurData is skipped and the next
                // blend starts from the last saved values rather than from the partly blended ones
                // on the material.
                _weatherLerping.Kill(false);
                _weatherLerping = null;
            }

            // Either the asset's own flag or the global special-sky toggle selects the asset's
            // colours; a null asset always falls back to the data asset's daytime pack.
            if(dayTimeData != null && (dayTimeData.useSpecialDayTimeParamPack || this._useSpecialTimeSky))
            {
                this._sceneDaytime.skyboxTintColor = dayTimeData.skyboxTintColor;
                this._sceneDaytime.skyboxCloudBrightColor = dayTimeData.skyboxCloudBrightColor;
                this._sceneDaytime.enableMoon = dayTimeData.enableMoon;
                this._sceneDaytime.horizonColor = dayTimeData.horizonColor;
                this._sceneDaytime.zenithColor = dayTimeData.zenithColor;
                this._sceneDaytime.horizonPos = dayTimeData.horizonPos;
                this._sceneDaytime.zenithPos = dayTimeData.zenithPos;

                this._destDaytime = this._sceneDaytime;
            }
            else
            {
                _destDaytime = ChangeDaytime(daytime);
            }
            // ChangeWeather also switches effects as a side effect, so effects change even if the
            // guard below returns early.
            _destWeather = ChangeWeather(weather, time);

            // An unknown daytime or weather type keeps the current pack for that half, so only the
            // other half changes.
            if (null == _destDaytime)
            {
                _destDaytime = _curDaytime;
            }

            if (null == _destWeather)
            {
                _destWeather = _curWeather;
            }

            if (null == _destDaytime || null == _destWeather)
            {
                MDebug.singleton.AddErrorLogF("数据异常！");
                return;
            }

            // When the skybox cannot be modified, _skyboxMaterial keeps its previous value; if
            // that is null, LerpingData logs and does nothing.
            if (MSkyboxBuffer.CanModifySkybox)
            {
                MSkyboxBuffer.Instance.UpdateSkyBoxByTime(_destDaytime.enableMoon);
                _skyboxMaterial = MSkyboxBuffer.SkyboxMaterial;
                // HDR_ON follows the data's tonemapping flag; missing data also disables it.
                if (IsDataReady() && data.tonemapping)
                    _skyboxMaterial.EnableKeyword("HDR_ON");
                else
                    _skyboxMaterial.DisableKeyword("HDR_ON");
                _cloudParams = _skyboxMaterial.GetVector(_SkyboxCloudParamsID);
            }

            _cloudMask = Shader.GetGlobalColor(_CloudMaskColorID);

            if (IsDataReady())
            {
                // Without data the previous target is kept, so the blend below replays toward it.
                _skyboxLerpParam = GetSkyboxCacheParams(data, this._destDaytime, this._destWeather);
            }

            // The final state is written and saved right away, with no tween left running.
            if (time <= 0)
            {
                LerpingData(1f);
                SaveCurData();
            }
            else
                _weatherLerping = DOTween.To(LerpingData, 0f, 1f, time).SetEase(Ease.Linear).OnComplete(SaveCurData);
        }

        void Update()
        {
            if (cloudParent != null && cloudParent.activeInHierarchy)
            {
                // Rotating around the object's own position spins the cloud dome in place about
                // the world up axis.
                cloudParent.transform.RotateAround(cloudParent.transform.position, Vector3.up, this.cloudSpeed);
            }

            // The player position global is only refreshed at Medium quality or above; below that
            // the shader keeps the last value written.
            if (MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Medium))
            {
                var player = MEntityMgr.singleton?.PlayerEntity;
                //shader passdata
                if (player != null)
                {
                    Shader.SetGlobalVector(_PlayerPositionID, player.Position);
                }
            }
        }

        #endregion 气候天气

        #region cloud

        //云层texture key，相关引用
        private enum CloudPart
        {
            DISTORT = 0,
            CLOUDTEX,
        }

        /// <summary>
        /// Pending asset task ids per cloud part; loadCloudTex stores an id only when it is not 0,
        /// so each part has at most one pending task.
        /// </summary>
        private Dictionary<CloudPart, uint> _loadingCloudTexTaskRef = new Dictionary<CloudPart, uint>();
        private Dictionary<string, uint> _loadingSkyBoxTexTaskRef = new Dictionary<string, uint>();

        /// <summary>
        /// Maps each cloud part to a resource path, file suffix and the texture slot on
        /// cloudMaterial where the loaded texture goes.
        /// </summary>
        private static Dictionary<CloudPart, cloudDataParam> CloudData = new Dictionary<CloudPart, cloudDataParam>()
        {
            { CloudPart.DISTORT, new cloudDataParam() {path = "SkyBox/sc_xcloud_002", textureID = Shader.PropertyToID("_CloudTexture"), suffix = ".tga"} },
            { CloudPart.CLOUDTEX,new cloudDataParam() {path = "SkyBox/Fx_Distortion_2014",textureID = Shader.PropertyToID("_TexDissolve"), suffix = ".png"}},
        };

        public struct cloudDataParam
        {
            public string path;
            public int textureID;
            public string suffix;
        }

        /// <summary>
        /// Loader callback. It drops the pending task entry for the part and stores the result in
        /// the part's slot, so a failed load writes null into that slot.
        /// </summary>
        private void onCloudPartTexLoaded(UnityEngine.Object obj, System.Object cbObj, uint taskId)
        {
            if (cbObj == null)
            {
                MDebug.singleton.AddErrorLog("OnCloudPartTexLoaded cbObj is null!");
            }

            // cbObj is the CloudPart that loadCloudTex passed as user data.
            CloudPart part = (CloudPart)cbObj;

            if (this._loadingCloudTexTaskRef.ContainsKey(part))
            {
                this._loadingCloudTexTaskRef.Remove(part);
            }

            Texture texture = obj as Texture;
            if (texture == null)
            {
                MDebug.singleton.AddErrorLogF("Texture is Error! {0}", part.ToString());
            }

            this.cloudMaterial.SetTexture(CloudData[part].textureID, texture);
        }

        /// <summary>
        /// Each slot's old shared texture is released and its pending task cancelled before the new
        /// request.
        /// </summary>
        private void loadCloud()
        {
            this.releaseCloudTex(CloudPart.DISTORT);
            this.releaseCloudTex(CloudPart.CLOUDTEX);

            this.loadCloudTex(CloudPart.DISTORT);
            this.loadCloudTex(CloudPart.CLOUDTEX);
        }

        private void releaseCloud()
        {
            this.releaseCloudTex(CloudPart.DISTORT);
            this.releaseCloudTex(CloudPart.CLOUDTEX);
        }

        private void loadCloudTex(CloudPart part)
        {
            // Cancelling the earlier request first also keeps the Add below from throwing on a
            // duplicate key.
            if (this._loadingCloudTexTaskRef.ContainsKey(part))
            {
                MResLoader.singleton.CancelAsyncTask(this._loadingCloudTexTaskRef[part]);
                this._loadingCloudTexTaskRef.Remove(part);
            }

            var taskId = MResLoader.singleton.GetSharedAssetAsync<Texture>(CloudData[part].path, CloudData[part].suffix, this.onCloudPartTexLoaded, part);
            if(taskId != 0)
            {
                this._loadingCloudTexTaskRef.Add(part, taskId);
            }
        }

        /// <summary>
        /// Cancels a pending load for the part, then releases the texture in its slot and clears
        /// the slot.
        /// </summary>
        private void releaseCloudTex(CloudPart part)
        {
            if (this._loadingCloudTexTaskRef.ContainsKey(part))
            {
                MResLoader.singleton.CancelAsyncTask(this._loadingCloudTexTaskRef[part]);
                this._loadingCloudTexTaskRef.Remove(part);
            }

            if (null != this.cloudMaterial)
            {
                var texture = this.cloudMaterial.GetTexture(CloudData[part].textureID);
                if (null != texture)
                {
                    MResLoader.singleton.ReleaseSharedAsset(texture);
                }
                // Clearing the slot after the release means a second call finds null and does not
                // release the same shared asset twice.
                this.cloudMaterial.SetTexture(CloudData[part].textureID, null);
            }
        }

        /// <summary>
        /// Clouds show only for WT_Cloudy with one of the four daytimes. Any other daytime, such as
        /// DT_All, hides them, and its default case releases the loads loadCloud just started.
        /// </summary>
        private void setCloud(MEnvorimentData.DaytimeType daytimeType, MEnvorimentData.WeatherType weatherType)
        {
            if (cloudParent == null)
            {
                MDebug.singleton.AddErrorLog("Cloud Prefab is NULL");
                return;
            }
            if (weatherType == MEnvorimentData.WeatherType.WT_Cloudy)
            {
                MLuaCommonHelper.SetActiveEx(cloudParent.gameObject, true);

                this.loadCloud();

                // Apply cloud parameters
                switch (daytimeType)
                {
                    case MEnvorimentData.DaytimeType.DT_Dawn:
                        cloudMaterial.SetColor(_AmbientColorID, this.data.dawnColorPack.cloudAmbientColor);
                        cloudMaterial.SetColor(_SunColorID, this.data.dawnColorPack.cloudSunColor);
                        break;

                    case MEnvorimentData.DaytimeType.DT_Daytime:
                        cloudMaterial.SetColor(_AmbientColorID, this.data.dayColorPack.cloudAmbientColor);
                        cloudMaterial.SetColor(_SunColorID, this.data.dayColorPack.cloudSunColor);
                        break;

                    case MEnvorimentData.DaytimeType.DT_Dusk:
                        cloudMaterial.SetColor(_AmbientColorID, this.data.duskColorPack.cloudAmbientColor);
                        cloudMaterial.SetColor(_SunColorID, this.data.duskColorPack.cloudSunColor);
                        break;

                    case MEnvorimentData.DaytimeType.DT_Night:
                        cloudMaterial.SetColor(_AmbientColorID, this.data.nightColorPack.cloudAmbientColor);
                        cloudMaterial.SetColor(_SunColorID, this.data.nightColorPack.cloudSunColor);
                        break;

                    default:
                        this.releaseCloud();
                        MLuaCommonHelper.SetActiveEx(cloudParent.gameObject, false);
                        break;
                }
            }
            else
            {
                this.releaseCloud();
                MLuaCommonHelper.SetActiveEx(cloudParent.gameObject, false);
            }
        }

        #endregion cloud

        #region 数据

        /// <summary>
        /// Unity's object bool conversion, so a destroyed material also counts as unavailable.
        /// </summary>
        private bool IsSkyboxAvailable()
        {
            return _skyboxMaterial;
        }

        /// <summary>
        /// Logs on every call while data is missing, so one failed blend can log several times.
        /// </summary>
        private bool IsDataReady()
        {
            if (!data)
            {
                MDebug.singleton.AddErrorLog("木有天气管理器的数据啊！");
                return false;
            }
            return true;
        }

        #endregion 数据

        #region 特效控制

        /// <summary>
        /// The flags are set first because everything after reads them. FxToggleOn switches on
        /// newly needed effects at once; the fade then moves emission rates, and FxToggleOff
        /// switches off unneeded effects at the end. For example, going from WT_LightRain to
        /// WT_Sunny, light rain stays active while its rate falls and is hidden once the fade
        /// completes.
        /// </summary>
        private void FxControl(MEnvorimentData.WeatherType weatherType, float time)
        {
            SetWeatherState(weatherType);
            if (_emitterLerping != null)
            {
                _emitterLerping.Kill(false);
                _emitterLerping = null;
            }

            if(rainbow)
            {
                // Copied so EmitterLerping can change only its alpha and keep the data's RGB.
                this._rainbowColor = this.data.rainbowColor;
            }

            // The weather map is only set for heavy rain (storm or thunder) or a snowstorm; a
            // black texture stands in when data has no noise texture.
            if (_rainHOn || _snowHOn)
            {
                if (data.noiseAndDirt)
                    Shader.SetGlobalTexture("_ROCWeatherMap", data.noiseAndDirt);
                else
                    Shader.SetGlobalTexture("_ROCWeatherMap", Texture2D.blackTexture);
            }

            //立刻
            FxToggleOn();

            if (time > 0)
            {
                // No ease is set here, so DOTween's default ease applies instead of the linear one
                // used for the sky.
                this._emitterLerping = DOTween.To(this.EmitterLerping, 0f, 1f, time).OnComplete(FxToggleOff);
            }
            else
            {
                //么有时间
                FxToggleOff();
            }
        }

        #endregion 特效控制

        #region 风格函数

        /// <summary>
        /// Maps each weather type to its sky pack after starting that weather's effects; an
        /// unlisted type returns null without touching effects.
        /// </summary>
        private MWeatherManagerData.WeatherSkyParamPack ChangeWeather(MEnvorimentData.WeatherType weather, float time)
        {
            if (!IsDataReady())
                return null;
            switch (weather)
            {
                case MEnvorimentData.WeatherType.WT_Sunny:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Sunny, time);
                    return data.sunny;

                case MEnvorimentData.WeatherType.WT_Cloudy:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Cloudy, time);
                    return data.cloudy;

                case MEnvorimentData.WeatherType.WT_Fogging:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Fogging, time);
                    return data.mist;

                case MEnvorimentData.WeatherType.WT_LightRain:
                    this.FxControl(MEnvorimentData.WeatherType.WT_LightRain, time);
                    return data.lightRain;

                case MEnvorimentData.WeatherType.WT_RainStorm:
                    this.FxControl(MEnvorimentData.WeatherType.WT_RainStorm, time);
                    return data.heavyRain;

                case MEnvorimentData.WeatherType.WT_Thunder:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Thunder, time);
                    return data.thunderRain;

                case MEnvorimentData.WeatherType.WT_AfterRain:
                    this.FxControl(MEnvorimentData.WeatherType.WT_AfterRain, time);
                    return data.afterRain;

                case MEnvorimentData.WeatherType.WT_LightSnow:
                    this.FxControl(MEnvorimentData.WeatherType.WT_LightSnow, time);
                    return data.lightSnow;

                case MEnvorimentData.WeatherType.WT_Snowstorm:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Snowstorm, time);
                    return data.heavySnow;

                case MEnvorimentData.WeatherType.WT_AfterSnow:
                    this.FxControl(MEnvorimentData.WeatherType.WT_AfterSnow, time);
                    return data.afterSnow;

                case MEnvorimentData.WeatherType.WT_Sandstorm:
                    this.FxControl(MEnvorimentData.WeatherType.WT_Sandstorm, time);
                    return data.sandStrom;
            }
            return null;
        }

        /// <summary>
        /// Besides choosing the pack, it sets _flareOn: on for dawn, day and dusk and off for
        /// night. DT_All returns null and leaves the flag unchanged.
        /// </summary>
        private MWeatherManagerData.DaytimeParamPack ChangeDaytime(MEnvorimentData.DaytimeType daytime)
        {
            if (!IsDataReady())
                return null;
            switch (daytime)
            {
                case MEnvorimentData.DaytimeType.DT_Dawn:
                    _flareOn = true;
                    return data.dawnColorPack;

                case MEnvorimentData.DaytimeType.DT_Daytime:
                    _flareOn = true;
                    return data.dayColorPack;

                case MEnvorimentData.DaytimeType.DT_Night:
                    _flareOn = false;
                    return data.nightColorPack;

                case MEnvorimentData.DaytimeType.DT_Dusk:
                    _flareOn = true;
                    return data.duskColorPack;
            }
            return null;
        }

        /// <summary>
        /// Writes every skybox property at blend fraction v, where 0 gives the start values and 1
        /// gives the target.
        /// </summary>
        private void LerpingData(float v)
        {
            if (null == _destWeather || null == _curWeather)
            {
                MDebug.singleton.AddErrorLogF("数据异常！");
                return;
            }

            if (!IsSkyboxAvailable())
            {
                MDebug.singleton.AddErrorLogF("天空数据未初始化！");
                return;
            }

            _skyboxMaterial.SetFloat(_SkyboxExposureID, Mathf.Lerp(_skyboxCacheParam.exposure, _skyboxLerpParam.exposure, v));
            _skyboxMaterial.SetVector(_SkyboxLightColorID, Vector3.Lerp(_skyboxCacheParam.lightColor, _skyboxLerpParam.lightColor, v));
            _skyboxMaterial.SetVector(_SkyboxLightParamID, Vector3.Lerp(_skyboxCacheParam.lightParam, _skyboxLerpParam.lightParam, v));

            _skyboxMaterial.SetVector(_SkyMultiplierID, Vector3.Lerp(_skyboxCacheParam.skyMultiplier, _skyboxLerpParam.skyMultiplier, v));
            _skyboxMaterial.SetVector(_BetaRID, Vector3.Lerp(_skyboxCacheParam.betaR_RayleighOffset, _skyboxLerpParam.betaR_RayleighOffset, v));
            _skyboxMaterial.SetVector(_BetaMID, Vector3.Lerp(_skyboxCacheParam.betaM, _skyboxLerpParam.betaM, v));
            _skyboxMaterial.SetVector(_MieCID, Vector3.Lerp(_skyboxCacheParam.mieC, _skyboxLerpParam.mieC, v));
            _skyboxMaterial.SetVector(_MieGID, Vector3.Lerp(_skyboxCacheParam.mieG, _skyboxLerpParam.mieG, v));

            _skyboxMaterial.SetColor(_SkyboxHorizonColorID, Color.Lerp(_skyboxCacheParam.horizonColor, _skyboxLerpParam.horizonColor, v));
            _skyboxMaterial.SetColor(_SkyboxSkyColorID, Color.Lerp(_skyboxCacheParam.skyColor, _skyboxLerpParam.skyColor, v));
            _skyboxMaterial.SetColor(_SkyboxZenithColorID, Color.Lerp(_skyboxCacheParam.zenithColor, _skyboxLerpParam.zenithColor, v));
            _skyboxMaterial.SetFloat(_SkyboxHorizonPosID, Mathf.Lerp(_skyboxCacheParam.horizonPos, _skyboxLerpParam.horizonPos, v));
            _skyboxMaterial.SetFloat(_SkyboxZenithPosID, Mathf.Lerp(_skyboxCacheParam.zenithPos, _skyboxLerpParam.zenithPos, v));

            _skyboxMaterial.SetVector(_MoonInnerCoronaID, Vector4.Lerp(_skyboxCacheParam.moonInnerCorona, _skyboxLerpParam.moonInnerCorona, v));
            _skyboxMaterial.SetVector(_MoonOuterCoronaID, Vector4.Lerp(_skyboxCacheParam.moonOuterCorona, _skyboxLerpParam.moonOuterCorona, v));
            // The moon matrix is not interpolated; it jumps to the target on the first step.
            _skyboxMaterial.SetMatrix(_MoonMatrixID, _skyboxLerpParam.moonMatrix);

            _skyboxMaterial.SetColor(_SkyboxCloudColorID, Color.Lerp(_skyboxCacheParam.cloudBright, _skyboxLerpParam.cloudBright, v));
            _skyboxMaterial.SetColor(_SkyboxCloudDarkColorID, Color.Lerp(_skyboxCacheParam.cloudDark, _skyboxLerpParam.cloudDark, v));

            // The factor is split into three overlapping bands of width 1/3: 0.5 gives x = 1, y =
            // 0.51 and z = 0, and 1.0 gives all three at 1.
            _cloudFactor = Mathf.Lerp(_skyboxCacheParam.cloudFactor, _skyboxLerpParam.cloudFactor, v);
            _cloudParams.x = Mathf.Clamp01(_cloudFactor * 3f);
            _cloudParams.y = Mathf.Clamp01((_cloudFactor - 0.33f) * 3f);
            _cloudParams.z = Mathf.Clamp01((_cloudFactor - 0.67f) * 3f);
            _skyboxMaterial.SetVector(_SkyboxCloudParamsID, _cloudParams);

            _cloudMask.a = Mathf.Lerp(_skyboxCacheParam.rainOrSnowFactor, _skyboxLerpParam.rainOrSnowFactor, v);
            Shader.SetGlobalColor(_CloudMaskColorID, _cloudMask);
        }

        /// <summary>
        /// Makes the finished target the start of the next blend; it runs only after a completed
        /// tween or an immediate apply.
        /// </summary>
        private void SaveCurData()
        {
            _skyboxCacheParam = _skyboxLerpParam;
            _curDaytime = _destDaytime;
            _curWeather = _destWeather;
        }

        #endregion 风格函数

        #region Fx控制函数

        /// <summary>
        /// Each flag is recomputed from the weather type alone, so the previous weather's flags
        /// never survive; thunder also sets the heavy rain flag.
        /// </summary>
        private void SetWeatherState(MEnvorimentData.WeatherType weatherType)
        {
            _rainLOn = weatherType == MEnvorimentData.WeatherType.WT_LightRain;
            _lightningOn = weatherType == MEnvorimentData.WeatherType.WT_Thunder;
            _rainHOn = weatherType == MEnvorimentData.WeatherType.WT_RainStorm || _lightningOn;
            _snowLOn = weatherType == MEnvorimentData.WeatherType.WT_LightSnow;
            _snowHOn = weatherType == MEnvorimentData.WeatherType.WT_Snowstorm;
            _rainbowOn = weatherType == MEnvorimentData.WeatherType.WT_AfterRain;
            // The flare stays on only if the daytime allowed it and the weather is sunny, cloudy
            // or after rain or snow.
            _flareOn = _flareOn && (weatherType == MEnvorimentData.WeatherType.WT_Sunny ||
                                    weatherType == MEnvorimentData.WeatherType.WT_Cloudy ||
                                    weatherType == MEnvorimentData.WeatherType.WT_AfterRain ||
                                    weatherType == MEnvorimentData.WeatherType.WT_AfterSnow);
        }

        private void FxToggleOn()
        {
            FxToggle(_rainLOn, _rainHOn, _lightningOn, _rainbowOn, _snowLOn || _snowHOn, _flareOn, true);
        }

        private void FxToggleOff()
        {
            FxToggle(_rainLOn, _rainHOn, _lightningOn, _rainbowOn, _snowLOn || _snowHOn, _flareOn, false);
        }

        /// <summary>
        /// With active true, only effects that are off and wanted are switched on; with active
        /// false, only effects that are on and not wanted are switched off. An effect that is
        /// wanted both before and after is never toggled.
        /// </summary>
        private void FxToggle(bool rainLToggle, bool rainHToggle, bool LightningToggle, bool rainbowToggle, bool snowToggle, bool flareToggle, bool active)
        {
            if (rainFallLight && (active ? (!rainFallLight.activeInHierarchy && rainLToggle) : (rainFallLight.activeInHierarchy && !rainLToggle)))
            {
                rainFallLight.SetActive(active);
            }
            if (rainFallHeavy && (active ? (!rainFallHeavy.activeInHierarchy && rainHToggle) : (rainFallHeavy.activeInHierarchy && !rainHToggle)))
            {
                rainFallHeavy.SetActive(active);
            }
            if (rainSplash && (active ? (!rainSplash.activeInHierarchy && rainHToggle) : (rainSplash.activeInHierarchy && !rainHToggle)))
            {
                // In fly mode the splash is not shown even during heavy rain; onFlyModeChange
                // shows it again after fly mode ends.
                rainSplash.SetActive(active && !this._isInFlyMode);
            }
            if (snowFall && (active ? (!snowFall.activeInHierarchy && snowToggle) : (snowFall.activeInHierarchy && !snowToggle)))
            {
                snowFall.SetActive(active);
            }
            if (rainbow && (active ? (!rainbow.enabled && rainbowToggle) : (rainbow.enabled && !rainbowToggle)))
            {
                rainbow.enabled = active;
            }
            if (lightningA && (active ? (!lightningA.activeInHierarchy && LightningToggle) : (lightningA.activeInHierarchy && !LightningToggle)))
            {
                lightningA.SetActive(active);
            }
            if (lightningB && (active ? (!lightningB.activeInHierarchy && LightningToggle) : (lightningB.activeInHierarchy && !LightningToggle)))
            {
                lightningB.SetActive(active);
            }
        }

        private void UpdateFlare()
        {
            if (this._mainCameraTransf && this._flareTransform)
            {
                // Keeps the flare a fixed offset from the camera along the sun direction.
                this._flareTransform.position = this._mainCameraTransf.position + this._sunDir;
            }
        }

        /// <summary>
        /// Each rate rises as v times its maximum for an effect that is on, and falls as (1 - v)
        /// times it for one that is off. Snow is special: with both snow flags false the maximum is
        /// 0, so snow emission drops to zero at the first step instead of fading.
        /// </summary>
        private void EmitterLerping(float v)
        {
            if (rainFallLightEmitter)
            {
                ParticleSystem.EmissionModule rainLightEmission = rainFallLightEmitter.emission;
                rainLightEmission.rateOverTime = (_rainLOn ? v : (1f - v)) * data.rainFallLightEmission;
            }
            if (rainFallHeavyEmitter)
            {
                ParticleSystem.EmissionModule rainHeavyEmission = rainFallHeavyEmitter.emission;
                rainHeavyEmission.rateOverTime = (_rainHOn ? v : (1f - v)) * data.rainFallHeavyTimeEmission;
                rainHeavyEmission.rateOverDistance = (_rainHOn ? v : (1f - v)) * data.rainFallHeavyDistanceEmission;
            }
            if (rainSplashEmitter)
            {
                ParticleSystem.EmissionModule rainSplashEmission = rainSplashEmitter.emission;
                rainSplashEmission.rateOverTime = (_rainHOn ? v : (1f - v)) * data.rainSplashEmission;
            }
            if (snowFallEmitter)
            {
                ParticleSystem.EmissionModule snowEmission = snowFallEmitter.emission;
                snowEmission.rateOverTime = ((_snowLOn || _snowHOn) ? v : (1f - v)) *
                                            (_snowLOn ? data.snowFallLightTimeEmission : _snowHOn ? data.snowFallHeavyTimeEmission : 0);
                snowEmission.rateOverDistance = ((_snowLOn || _snowHOn) ? v : (1f - v)) *
                                                (_snowLOn ? data.snowFallLightDistanceEmission : _snowHOn ? data.snowFallHeavyDistanceEmission : 0);
            }
            if (rainbow)
            {
                // Only the alpha fades, scaled by the data's own rainbow alpha: v = 0.5 with alpha
                // 0.8 gives 0.4 while turning on.
                this._rainbowColor.a = (_rainbowOn ? v : 1 - v) * data.rainbowColor.a;
                // A pooled property block is used and cleared before it goes back to the pool, so
                // the next user starts with an empty block.
                MaterialPropertyBlock propertyBlock = MCommonObjectPool<MaterialPropertyBlock>.Get();
                this.rainbow.GetPropertyBlock(propertyBlock);
                propertyBlock.SetColor(_rainbowColorID, this._rainbowColor);
                this.rainbow.SetPropertyBlock(propertyBlock);
                propertyBlock.Clear();
                MCommonObjectPool<MaterialPropertyBlock>.Release(propertyBlock);
            }
        }

        #endregion Fx控制函数

        void AddListener()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_SpecialSkyColorChange, this._onSpecialSkyColorChange);

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, this._onFlyModeChange);
        }

        void RemoveListener()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_SpecialSkyColorChange, this._onSpecialSkyColorChange);

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Player_FlyState_Change, this._onFlyModeChange);
        }

        private MEventHandler _onFlyModeChange;
        private MEventHandler _onSpecialSkyColorChange;

        /// <summary>
        /// Ignores arguments of any other type. Otherwise it stores the toggle and replays the
        /// blend with the environment setting's cached day-time asset and default types, over
        /// DoWeatherLerping's default of 2 seconds.
        /// </summary>
        private void onSpecialSkyColorChange(IEventArg args)
        {
            MToggleEventArgs eventArgs = args as MToggleEventArgs;
            if(eventArgs != null)
            {
                this._useSpecialTimeSky = eventArgs.toggle;

                var cacheData = MEnvorimentSetting.Instance._cacheDayTimeData;
                var dayTime = MEnvorimentSetting.Instance._defaultDaytimeType;
                var weather = MEnvorimentSetting.Instance._defaultWeatherType;

                this.DoWeatherLerping(cacheData, dayTime, weather);
            }
        }

        private void onFlyModeChange(IEventArg args)
        {
            MToggleEventArgs eventArgs = args as MToggleEventArgs;
            this._isInFlyMode = eventArgs.toggle;

            // Reads as rainSplash && (fly ? active : (!active && heavy rain)). So on entering fly
            // mode an active splash is hidden, and on leaving it the splash is shown again during
            // heavy rain. The rainSplash check covers both branches.
            if(this.rainSplash && (this._isInFlyMode ? this.rainSplash.activeInHierarchy : !this.rainSplash.activeInHierarchy && this._rainHOn))
            {
                this.rainSplash.SetActive(!this._isInFlyMode);
            }
        }

        /// <summary>
        /// Reads _sunEuler, _moonSize and moonTransform, so SetFxDir must run first, and writes
        /// _sunDir as a side effect. Scattering comes from the weather pack, tint and colours from
        /// the daytime pack, and the rest from data.
        /// </summary>
        private MWeatherManagerData.SkyboxCacheParam GetSkyboxCacheParams(MWeatherManagerData data,
                                                                          MWeatherManagerData.DaytimeParamPack daytime,
                                                                          MWeatherManagerData.WeatherSkyParamPack weather)
        {
            float exp = data.skyboxExposure;

            // Rotates the back vector by the sun angles; the y result is the sine of the pitch, so
            // a pitch of 20 gives y of about 0.342.
            _sunDir = Quaternion.Euler(_sunEuler) * Vector3.back;

            // With the default pitch of 20: (20 + 90) / 360 gives about 0.306. A pitch of -90 maps
            // to 0 and 270 wraps back to 0.
            float timeline01 = GetTimeline01(_sunEuler);
            // The Vector3 converts to Vector2 for this call; only its y is used.
            float uMuS = GetUMuS(_sunDir);

            //将上下方公式的任意变量提取为单个函数，将一组变量合并，用以定义了不同平面下的一组特性曲线
            Vector3 skyMultiplier = GetSkyMultiplier(exp, weather.rayleighScattering, uMuS);

            //计算光线波长色散影响
            Vector3 betaR = GetBetaR(data.wavelengths, daytime.skyboxTintColor);
            //瑞利散射散射程度
            Vector3 betaR_RayleighOffset = GetBetaR_RayleighOffset(betaR, weather.rayleighScattering);

            MWeatherManagerData.SkyboxCacheParam cacheParam = new MWeatherManagerData.SkyboxCacheParam
            {
                exposure = exp,
                sunDir = _sunDir,
                skyMultiplier = skyMultiplier,
                lightColor = GetLightColor(data.lightColor, timeline01, skyMultiplier),
                lightParam = new Vector3(32 / data.skyboxSunSize, _moonSize, data.skyboxSpaceIntensity),
                betaR_RayleighOffset = betaR_RayleighOffset,
                betaM = GetBetaM(data.wavelengths),
                mieC = GetMieConst(betaR, weather.mieScattering),
                mieG = GetMiePhase_G(weather.sunAnisotropyFactor, data.linearSpace, data.tonemapping),

                horizonColor = daytime.horizonColor,
                skyColor = daytime.skyColor,
                zenithColor = daytime.zenithColor,
                horizonPos = daytime.horizonPos,
                zenithPos = daytime.zenithPos,

                moonInnerCorona = GetMoonInnerCorona(data.moonInnerCorona, skyMultiplier),
                moonOuterCorona = GetMoonOuterCorona(data.moonOuterCorona, skyMultiplier, data.linearSpace, data.tonemapping),
                moonMatrix = GetMoonMatrix(moonTransform),

                cloudBright = daytime.skyboxCloudBrightColor,
                cloudDark = weather.skyboxCloudDarkColor,
                cloudFactor = weather.cloudThickness,

                rainOrSnowFactor = weather.rainOrSnowFactor
            };

            // Snaps the target against the last saved value: from at most 0.33 to at least 0.98
            // the target becomes 0, and from at least 0.67 to below 0.02 it becomes 1. For
            // example, 0.2 to 1.0 blends the alpha from 0.2 to 0.
            if(this._skyboxCacheParam.rainOrSnowFactor <= 0.33f && cacheParam.rainOrSnowFactor >= 0.98f)
            {
                cacheParam.rainOrSnowFactor = 0;
            }
            else if(this._skyboxCacheParam.rainOrSnowFactor >= 0.67f && cacheParam.rainOrSnowFactor < 0.02f)
            {
                cacheParam.rainOrSnowFactor = 1;
            }

            return cacheParam;
        }

        /// <summary>
        /// Sun height is floored at -0.1975 and passed through an arctangent, so the result runs
        /// from about 0.001 at the floor to about 2.0 straight up. A height of 0.342 gives
        /// atan(1.83) = 1.071, / 1.1 + 0.74 = about 1.71.
        /// </summary>
        private static float GetUMuS(Vector2 sunDir)
        {
            float uMuS = Mathf.Atan(Mathf.Max(sunDir.y, -0.1975f) * 5.35f) / (float)1.1f + 0.74f;
            return uMuS;
        }

        private static float GetTimeline01(Vector2 sunDir)
        {
            float timeline01 = Mathf.Repeat((sunDir.x + 90) / 360f, 1f);
            return timeline01;
        }

        private static Vector3 GetSkyMultiplier(float exp, float rayleighScattering, float uMuS)
        {
            // The red term stays 0 until uMuS passes 1 and then rises faster for smaller
            // scattering. With uMuS 1.71, scattering 1 and exposure 0.25, this gives r = 1, g = 1
            // and b = 0.
            float r = Mathf.Clamp01((uMuS - 1) * (2f / Mathf.Pow(rayleighScattering, 4)));
            float g = exp * 4 * Mathf.Min(1, uMuS) * Mathf.Sqrt(rayleighScattering);
            float b = Mathf.Clamp01(1 - g);
            return new Vector3(r, g, b);
        }

        private static Vector4 GetLightColor(Gradient color, float timeline01, Vector3 skyMultiplier)
        {
            // The gradient is sampled at the time fraction; the multiplied Color converts to the
            // Vector4 return value.
            Color lightColor = color.Evaluate(timeline01);
            // Between 0.24 and 0.76 skyMultiplier.y is applied; otherwise skyMultiplier.z is
            // applied.
            bool isDarkTime = timeline01 > 0.24f && timeline01 < 0.76f;
            lightColor *= isDarkTime ? skyMultiplier.y : skyMultiplier.z;

            return lightColor;
        }

        private static Vector3 GetBetaR(Vector3 wavelengths, Color skyTint)
        {
            // Each channel's wavelength is shifted by the tint: a tint of 0 adds 150, 1 subtracts
            // 150 and 0.5 leaves it unchanged; 1e-9 scales the result to metres.
            float wavelength = Mathf.Lerp(wavelengths.x + 150f, wavelengths.x - 150f, skyTint.r) * 1e-009f;
            float wavelength2 = Mathf.Lerp(wavelengths.y + 150f, wavelengths.y - 150f, skyTint.g) * 1e-009f;
            float wavelength3 = Mathf.Lerp(wavelengths.z + 150f, wavelengths.z - 150f, skyTint.b) * 1e-009f;
            Vector3 wavelength4 = new Vector3(Mathf.Pow(wavelength, 4), Mathf.Pow(wavelength2, 4), Mathf.Pow(wavelength3, 4));

            Vector3 denominator = 7.635e+25f * wavelength4 * 5.755f;
            float numerator = 8 * Mathf.Pow(Mathf.PI, 3) * Mathf.Pow(0.0006002188f, 2) * 6.105f;

            // Each channel is divided by the fourth power of its wavelength, so shorter
            // wavelengths yield larger values.
            Vector3 betaR = 1000 * new Vector3(numerator / denominator.x, numerator / denominator.y, numerator / denominator.z);
            return betaR;
        }

        private static Vector3 GetBetaR_RayleighOffset(Vector3 betaR, float rayleighScattering)
        {
            // The 0.001 floor keeps zero or negative scattering from zeroing out the Rayleigh
            // term.
            return betaR * Mathf.Max(0.001f, rayleighScattering);
        }

        /// <summary>
        /// Each wavelength is raised to the power -0.84, so longer wavelengths give smaller values.
        /// </summary>
        private static Vector3 GetBetaM(Vector3 wavelengths)
        {
            return new Vector3(
                Mathf.Pow(wavelengths.x, -0.84f),
                Mathf.Pow(wavelengths.y, -0.84f),
                Mathf.Pow(wavelengths.z, -0.84f)
                );
        }

        /// <summary>
        /// x is fixed at 1 and y and z are the ratios of betaR's x to the other two channels, all
        /// scaled by 0.004 times the Mie scattering.
        /// </summary>
        private static Vector3 GetMieConst(Vector3 betaR, float mieScattering)
        {
            return new Vector3(1f,
                               betaR.x / betaR.y,
                               betaR.x / betaR.z)
                   * 0.004f
                   * mieScattering;
        }

        /// <summary>
        /// For a factor of 0.5: g2 = 0.25, x = 0.75 / 2.25 = 0.333 (0.667 when linear space and
        /// tonemapping are both on), y = 1.25 and z = 1.0.
        /// </summary>
        private static Vector3 GetMiePhase_G(float sunAnisotropyFactor, bool linearSpace = false, bool tonemapping = false)
        {
            float g2 = sunAnisotropyFactor * sunAnisotropyFactor;
            float scale = (linearSpace && tonemapping) ? 2f : 1f;
            return new Vector3(scale * ((1f - g2) / (2f + g2)),
                               1f + g2,
                               2f * sunAnisotropyFactor);
        }

        /// <summary>
        /// Divides each Rayleigh channel by the ground colour channel times 0.01 in linear space or
        /// 0.02 otherwise, then floors negative results at 0.
        /// </summary>
        private static Vector3 GetGroundColor(Vector3 betaR_RayleighOffset, Color groundColor, bool linearSpace = false)
        {
            float g = linearSpace ? 0.01f : 0.02f;
            float r = betaR_RayleighOffset.x / (groundColor.r * g);
            float gColor = betaR_RayleighOffset.y / (groundColor.g * g);
            float b = betaR_RayleighOffset.z / (groundColor.b * g);
            r = Mathf.Max(0, r);
            gColor = Mathf.Max(0, gColor);
            b = Mathf.Max(0, b);
            return new Vector3(r, gColor, b);
        }

        private static Color GetNightHorizonColor(Color nightHorizonColor, Vector3 skyMultiplier)
        {
            return nightHorizonColor * skyMultiplier.z;
        }

        private static Color GetNightZenithColor(Gradient nightZenithColor, float timeline01)
        {
            return nightZenithColor.Evaluate(timeline01) * 0.01f;
        }

        private static Vector4 GetMoonInnerCorona(Color moonInnerCorona, Vector3 skyMultiplier)
        {
            Vector4 moon_corona = moonInnerCorona * skyMultiplier.z;
            // w is 400 divided by the colour's alpha, so an alpha of 0.5 gives 800.
            moon_corona.w = 400f / moonInnerCorona.a;
            return moon_corona;
        }

        private static Vector4 GetMoonOuterCorona(Color moonOuterCorona, Vector3 skyMultiplier, bool linearSpace = false, bool tonemapping = false)
        {
            // The w numerator is 16 in linear space with tonemapping, 12 in linear space alone,
            // and 8 otherwise.
            float scale = linearSpace ? (tonemapping ? 16f : 12f) : 8f;
            Vector4 moon_corona = moonOuterCorona * skyMultiplier.z;
            moon_corona.w = scale / moonOuterCorona.a;
            return moon_corona;
        }

        private static Matrix4x4 GetMoonMatrix(Transform moonTransform)
        {
            // Without a moon transform a fixed rotation with no translation or scale is used.
            if (moonTransform == null)
            {
                var rotation = new Quaternion(-0.9238795f, 8.817204e-8f, 8.817204e-8f, 0.3826835f);
                return Matrix4x4.TRS(Vector3.zero, rotation, Vector3.one);
            }
            else
            {
                var matrix = moonTransform.worldToLocalMatrix;
                // Negates the fourth element of the third column of the world-to-local matrix and
                // leaves the other elements unchanged.
                matrix.SetColumn(2, Vector4.Scale(new Vector4(1, 1, 1, -1), matrix.GetColumn(2)));
                return matrix;
            }
        }

        private static Vector2 GetColorCorrection(bool linearSpace = false, bool tonemapping = false)
        {
            // Returns one of three pairs: one for linear space with tonemapping, (1, 2) for linear
            // space alone, and (1, 1) otherwise.
            var colorCorrection = (linearSpace && tonemapping)
                                      ? new Vector2(0.38317f, 1.413f)
                                      : (linearSpace ? new Vector2(1f, 2f) : Vector2.one);
            return colorCorrection;
        }
    }
}
