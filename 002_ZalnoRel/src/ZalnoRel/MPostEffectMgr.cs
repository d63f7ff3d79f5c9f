/*
 * Decides which camera post effects run and owns the components that render them. Quality events
 * are collapsed by a one-second timer into a new PostType, whose setter calls OnModifyPostTypeFunc
 * so each subscribed effect re-reads properties such as IsOpenColorGrading or IsOpenGrab and
 * switches itself on or off. Effects report back through CheckPostUsage, and the resulting bit
 * mask keeps the shared MPostUber on while any bit is set. Effect components are added to the main
 * camera and the depth shadow component to the shadow camera, either from SetCameras or from the
 * first static getter, and Uninit destroys them.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    public class MPostEffectMgr : MSingleton<MPostEffectMgr>
    {
        /// <summary>The post type names that the effects compare PostType with.</summary>
        public static class EPostType
        {
            public const MCommandPostType SimpleTarget = MCommandPostType.Empty;
        }

        /// <summary>
        /// Token of the pending post type timer, 0 when none is pending.
        /// </summary>
        private uint _postTypeTimerToken = 0;

        private Camera _mainCamera;
        private Camera _shadowCamera;

        // 限制Post类型
        private MCommandPostType _postType = (MCommandPostType)(-1);
        // 限制组合使用情况
        private PostEnableMask _isAnyPostEnable = PostEnableMask.None;

        private MPostUber _uberInstance = null;
        private MPostColorGrading _colorGradingInstance = null;
        private MPostBloom _bloomInstance = null;
        private MPostGrabRTForBg _grabRTForBgInstance = null;
        private MPostGrabRT _grabRTInstance = null;
        private MDepthMapShadow _shadowMapInstance = null;
        private MOutlineController _outlineCtrl = null;

        private MEventHandler _onQualityLevelChange = null;
        private MEventHandler _onQualityPostTypeChange = null;
        private MTimerMgr.TimerEventHandler _onModifyPostType;

        /// <summary>
        /// Raised only from the PostType setter when the value changes; MPostColorGrading and
        /// MPostGrabRT subscribe in Awake.
        /// </summary>
        internal System.Action OnModifyPostTypeFunc { get; set; }
        internal System.Action OnModifyQualityLevelFunc { get; set; }

        /// <summary>
        /// The backing field starts at -1, so the first assignment of any other value counts as a
        /// change and raises OnModifyPostTypeFunc.
        /// </summary>
        public MCommandPostType PostType
        {
            get
            {
                return _postType;
            }
            set
            {
                if (_postType != value)
                {
                    _postType = value;
                    OnModifyPostTypeFunc?.Invoke();
                }
            }
        }

        internal bool IsOpenColorGrading
        {
            get
            {
                // Relies on the numeric order of MCommandPostType: DetailGrade and every value
                // above it enable grading, and in editor mode a global shader LOD of 300 or more
                // also does.
                return _postType >= MCommandPostType.DetailGrade || IsEditorObserver(300);
            }
        }

        internal bool IsOpenDepthShadow
        {
            get
            {
                return MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Mid)
                    || IsEditorObserver(400);
            }
        }

        internal bool IsOpenBloom
        {
            get
            {
                // Only FullGrade and UseOutline open bloom; MPostColorGrading reads this to switch
                // its output to FX_POSTCOLOR.
                return _postType == MCommandPostType.FullGrade || _postType == MCommandPostType.UseOutline;
            }
        }

        internal bool IsOpenOutline
        {
            get
            {
                return MPlayerSetting.singleton.IsShowOutline
                    && (_postType == MCommandPostType.Normal || _postType == MCommandPostType.DetailGrade
                        || _postType == MCommandPostType.UseOutline);
            }
        }

        internal bool IsOpenGrab
        {
            get
            {
                return MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Mid)
                    || IsEditorObserver(400);
            }
        }

        internal bool IsUsePostOutline
        {
            get
            {
                // The post outline path also needs Mid quality or better (or the editor observer
                // at LOD 400) and RHalf render texture support, so UseOutline can give no post
                // outline while IsOpenOutline is true.
                if (_postType == MCommandPostType.UseOutline
                    && MPlayerSetting.singleton.IsShowOutline
                    && (MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Mid) || IsEditorObserver(400))
                    && SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RHalf))
                {
                    return true;
                }
                return false;
            }
        }

        internal bool IsUseGeometryOutline
        {
            get
            {
                // Geometry outlines cover Normal and DetailGrade and post outlines only
                // UseOutline, so the two paths never share a post type.
                if ((_postType == MCommandPostType.Normal || _postType == MCommandPostType.DetailGrade) &&
                    MPlayerSetting.singleton.IsShowOutline)
                {
                    return true;
                }
                return false;
            }
        }

        internal bool HasAnyPostEnable
        {
            get { return _isAnyPostEnable > 0; }
        }

        internal bool HasPostUsage(PostEnableMask enableMask)
        {
            return (_isAnyPostEnable & enableMask) > 0;
        }

        /// <summary>
        /// Each effect owns one bit: on sets it, off clears it, so a single off call clears the bit
        /// however many on calls came before. Example: ColorGrad on with no other bits turns the
        /// uber on, and ColorGrad off again turns it off.
        /// </summary>
        internal void CheckPostUsage(PostEnableMask enableMask, bool on)
        {
            if (on)
            {
                _isAnyPostEnable |= enableMask;
            }
            else
            {
                _isAnyPostEnable &= ~enableMask;
            }

            // Without an uber instance only the mask is updated; the uber is switched on the next
            // call after it exists.
            if (_uberInstance)
            {
                var hasAnyEnable = HasAnyPostEnable;
                if (_uberInstance.enabled != hasAnyEnable)
                {
                    _uberInstance.enabled = hasAnyEnable;
                }
            }
        }

        public static MPostUber UberInstance
        {
            get
            {
                // initPostEffectInstance returns at once while the uber component exists, so these
                // getters create components only when the uber is missing, and they return null if
                // no camera is found.
                if (!singleton._uberInstance)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._uberInstance;
            }
        }

        public static MPostColorGrading ColorGradingInstance
        {
            get
            {
                if (!singleton._colorGradingInstance)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._colorGradingInstance;
            }
        }

        public static MPostBloom BloomInstance
        {
            get
            {
                if (!singleton._bloomInstance)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._bloomInstance;
            }
        }

        public static MPostGrabRTForBg GrabRTForBgInstance
        {
            get
            {
                if (!singleton._grabRTForBgInstance)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._grabRTForBgInstance;
            }
        }

        public static MOutlineController OutlineInstance
        {
            get
            {
                // Tested with == null rather than the bool conversion the other getters use.
                if (singleton._outlineCtrl == null)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._outlineCtrl;
            }
        }

        public static MPostGrabRT GrabInstance
        {
            get
            {
                if (!singleton._grabRTInstance)
                {
                    singleton.initPostEffectInstance();
                }
                return singleton._grabRTInstance;
            }
        }

        public static MDepthMapShadow DepthMapShadowInstance
        {
            get
            {
                if (!singleton._shadowMapInstance)
                {
                    // The shadow path logs an error and leaves this null when no object tagged
                    // ShadowCamera with a Camera exists.
                    singleton.initShadowMapInstance();
                }
                return singleton._shadowMapInstance;
            }
        }

        public MPostEffectMgr()
        {
            // Handlers are created once so removeListeners passes the same instances that
            // addListeners registered.
            _onQualityPostTypeChange = new MEventHandler(onQualityPostTypeChange);
            _onQualityLevelChange = new MEventHandler(onQualityLevelChange);

            _onModifyPostType = onModifyPostType;
        }

        /// <summary>
        /// Must run before any effect getter: once the instances exist, both init methods return
        /// early and new cameras receive no components.
        /// </summary>
        public void SetCameras(Camera mainCam, Camera shadowCam)
        {
            _mainCamera = mainCam;
            _shadowCamera = shadowCam;

            initPostEffectInstance();
            initShadowMapInstance();
        }

        public static bool IsEditorObserver(int shaderLod)
        {
            // Example: in editor mode with Shader.globalMaximumLOD at 300, a check for 300 passes
            // but one for 400 fails, so colour grading opens while grab and depth shadow still
            // need Mid quality.
            return MGameContext.singleton.IsGameEditorMode && Shader.globalMaximumLOD >= shaderLod;
        }

        public override bool Init()
        {
            // Loads the colour-grading and bloom presets that the effect components copy from.
            MPostConfig.singleton.Init();

            addListeners();
            return base.Init();
        }

        public override void Uninit()
        {
            removeListeners();
            releaseEffects();
            base.Uninit();
        }

        private void initPostEffectInstance()
        {
            if (_uberInstance)
                return;

            if (!_mainCamera)
            {
                // Falls back to Camera.main when no camera was given; if that is also null nothing
                // is created.
                _mainCamera = Camera.main;
                MDebug.singleton.AddYellowLog($"use scene main camera");
            }

            if (_mainCamera)
            {
                GameObject camGo = _mainCamera.gameObject;

                // The uber comes first because MPostColorGrading and MPostGrabRT require it and
                // look it up in Awake.
                _uberInstance = camGo.GetOrCreateComponent<MPostUber>();
                _colorGradingInstance = camGo.GetOrCreateComponent<MPostColorGrading>();
                _bloomInstance = camGo.GetOrCreateComponent<MPostBloom>();
                _grabRTForBgInstance = camGo.GetOrCreateComponent<MPostGrabRTForBg>();
                _grabRTInstance = camGo.GetOrCreateComponent<MPostGrabRT>();

                // releaseEffects detaches the interface under the same name before destroying the
                // component.
                MSingleton<MInterfaceMgr>.singleton.AttachInterface<IMPostGrabRT>("MPostGrabRT", _grabRTInstance);

                _outlineCtrl = new MOutlineController();
            }
        }

        internal T GetOrCreateComponent<T>() where T : MonoBehaviour
        {
            // Needs _mainCamera to be set, by SetCameras or initPostEffectInstance, before it is
            // called.
            return _mainCamera.gameObject.GetOrCreateComponent<T>();
        }

        private void initShadowMapInstance()
        {
            if (_shadowMapInstance)
                return;

            if (!_shadowCamera)
            {
                GameObject shadowCamGo = GameObject.FindWithTag("ShadowCamera");
                if (shadowCamGo == null)
                {
                    MDebug.singleton.AddErrorLog("the scene ShadowCameraGo not exist");
                    return;
                }

                Camera cam = shadowCamGo.GetComponent<Camera>();
                if (cam == null)
                {
                    MDebug.singleton.AddErrorLog("the scene ShadowCameraGO's Camera not exist");
                    return;
                }

                _shadowCamera = cam;
                MDebug.singleton.AddYellowLog($"use scene shadow camera");
            }

            if (_shadowCamera)
            {
                // AddComponent rather than get-or-create, so the early return above is what keeps
                // a second component off the camera.
                _shadowMapInstance = _shadowCamera.gameObject.AddComponent<MDepthMapShadow>();
                _shadowMapInstance.enabled = MQualityGradeSetting.IsExistShadowType(ShadowGradeType.DepthMap);
            }
        }

        private void releaseEffects()
        {
            // Effects are destroyed before the uber component they depend on, the uber last.
            if (_shadowMapInstance)
            {
                MonoBehaviour.Destroy(_shadowMapInstance);
                _shadowMapInstance = null;
            }

            if (_grabRTInstance)
            {
                MSingleton<MInterfaceMgr>.singleton.DetachInterface("MPostGrabRT");

                MonoBehaviour.Destroy(_grabRTInstance);
                _grabRTInstance = null;
            }

            if (_grabRTForBgInstance)
            {
                MonoBehaviour.Destroy(_grabRTForBgInstance);
                _grabRTForBgInstance = null;
            }

            if (_bloomInstance)
            {
                MonoBehaviour.Destroy(_bloomInstance);
                _bloomInstance = null;
            }

            if (_colorGradingInstance)
            {
                MonoBehaviour.Destroy(_colorGradingInstance);
                _colorGradingInstance = null;
            }

            if (_uberInstance)
            {
                MonoBehaviour.Destroy(_uberInstance);
                _uberInstance = null;
            }
        }

        private void addListeners()
        {
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChange);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Post_Type_Change, _onQualityPostTypeChange);
        }

        private void removeListeners()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityLevelChange);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Post_Type_Change, _onQualityPostTypeChange);
        }

        void onQualityLevelChange(IEventArg e)
        {
            // Quality level subscribers are notified at once, then the delayed post type refresh
            // is scheduled.
            OnModifyQualityLevelFunc?.Invoke();
            onQualityPostTypeChange(e);
        }

        void onQualityPostTypeChange(IEventArg args)
        {
            // Each event kills the pending timer and starts a fresh one-second timer, so a burst
            // of events within a second applies the post type once, a second after the last event.
            if (_postTypeTimerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_postTypeTimerToken);
            }
            _postTypeTimerToken = MTimerMgr.singleton.SetTimer(1f, _onModifyPostType);
        }

        private void onModifyPostType(uint token, params object[] args)
        {
            // Cleared first so the next event does not kill a timer that has already fired.
            _postTypeTimerToken = 0;

            // Without grade data for the current quality the post type falls back to Normal.
            if (MQualityGradeSetting.IsExistCurGradeData())
            {
                PostType = MQualityGradeSetting.GetPostType();
            }
            else
            {
                PostType = MCommandPostType.Normal;
            }
        }
    }
}
