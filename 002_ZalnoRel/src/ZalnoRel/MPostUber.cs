/*
 * Redirects the camera's rendering into an off-screen render texture in OnPreRender, then in
 * OnPostRender composites that texture to the screen through a single "uber" post-processing
 * material, optionally after one of two depth-of-field blur chains. Public setters report effect
 * usage to MPostEffectMgr and then call conflictKeywordToggle, which switches on at most one of
 * the mutually exclusive uber effects by a fixed priority. Global cut-scene events send parameter
 * writes to separate cut-scene copies and record which effects were overridden, so
 * resetCutSceneParams can switch them off on exit. Materials come from the resource pool when
 * possible and otherwise from Shader.Find, and each release path destroys them according to where
 * they came from. Most methods do nothing until _isUberReady has been set by initUber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using LuaInterface;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;
using Object = UnityEngine.Object;

namespace ZalnoRel
{
    /// <summary>
    /// Awake reads GetComponent&lt;Camera&gt;, so this attribute guarantees that a Camera is
    /// present; Unity calls OnPreCull, OnPreRender and OnPostRender on this script only because it
    /// sits on a camera.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MPostUber : MonoBehaviour, IMPostUber
    {
        /// <summary>
        /// Resource path that initUber asks the pool for before falling back to Shader.Find.
        /// </summary>
        private const string _UBER_MAT_PATH = "Materials/PostFXUber";
        private const string _CRT_MAT_PATH = "Materials/CustomRenderTexture";
        #region Inspector

        // 红眼相关参数
        public float redEyeIntensity = .33f;
        /// <summary>
        /// redEyeIntensity scales the peak written by SetVignette(float); smoothness and roundness
        /// are remapped once per StartRedEye call.
        /// </summary>
        public float redEyeSmoothness = 1f;
        public float redEyeRoundness = .9f;

        // 角色DOF相关参数
        public float focalDistance = 10F;
        public float nearBlurScale = 0F;
        public float farBlurScale = 50F;
        /// <summary>
        /// Applied as a right shift on the target size, so 1 halves each blur buffer dimension,
        /// e.g. 1920x1080 becomes 960x540.
        /// </summary>
        public int downSample = 1;
        /// <summary>
        /// Written into _offsets as the per-pass sample offset, vertical then horizontal, in
        /// dofEffect.
        /// </summary>
        public int samplerScale = 1;

        /// <summary>
        /// x holds the desaturation strength and y the exposure multiplier; Vector2.up (0, 1) means
        /// no gray and unchanged exposure, which are the neutral values that postActiveByBWG tests
        /// against.
        /// </summary>
        private Vector2 _bwgParams = Vector2.up;

        private Shader _uberShader = null;
        private Material _uberMaterial = null;
        /// <summary>
        /// Gate for almost every setter and for OnPostRender. A DOF init failure, disableDOF and
        /// disablePointDOF also clear it, and initUber or UberMat sets it again.
        /// </summary>
        private bool _isUberReady = false;
        /// <summary>
        /// Assigned from the implicit bool of a UnityEngine.Object, so it is true only when the
        /// pool returned a live material; it selects DestroyMat over Destroy on release.
        /// </summary>
        private bool _isUberMaterialFromPool = false;
        
        private Shader _dofShader = null;
        private bool _isDofMaterialFromPool = false;

        private Shader _pointDofShader = null;
        private bool _isPointDofMaterialFromPool = false;

        private Shader _crtShader = null;
        /// <summary>
        /// When non-null, the heat, vision, rain drop and wave setters write to this material
        /// instead of the uber one through the ?? fallback.
        /// </summary>
        private Material _crtMaterial = null;
        private CustomRenderTexture _crt = null;
        private bool _isCRTReady = false;
        private bool _isCRTMaterialFromPool = false;

        /// <summary>
        /// Set and cleared by the global cut-scene events; while true, the setters write to the
        /// *CutScene parameter copies and record overrides.
        /// </summary>
        private bool _isInCutScene = false;
        #endregion

        #region PROPERTY

        /// <summary>
        /// Static cache behind fullscreenTriangle, shared by every instance and built on first
        /// access.
        /// </summary>
        private static Mesh s_FullscreenTriangle;
        /// <summary>
        /// Last strength applied by heatDistort, used as the start value of the next tween and as
        /// the comparison in HeatDistort.
        /// </summary>
        private float _cachedHeatDistort;
        private Vector4 _rbParams;
        private Vector4 _waveParams;
        private Vector2 _waveCenter;
        private Vector4 _heatParams;
        private Vector4 _redEyeParams;
        private Vector4 _vigParams;
        private Vector2 _sceneMaskParams;
        /// <summary>
        /// These flags record that an effect was configured during a cut scene; resetCutSceneParams
        /// turns each flagged effect off and clears the flag.
        /// </summary>
        private bool _isRBOverrided;
        private bool _isWaveOverrided;
        private bool _isHeatOverrided;
        private bool _isVignetteOverrided;
        private bool _isScreenMaskOverrided;
        /// <summary>
        /// Cut-scene copies of the effect parameters, kept apart so that cut-scene values never
        /// overwrite the gameplay values in _rbParams, _waveParams and the others.
        /// </summary>
        private Vector4 _rbCutSceneParams;
        private Vector4 _waveCutSceneParams;
        private Vector2 _waveCutSceneCenter;
        private Vector4 _heatCutSceneParams;
        private Vector4 _vigCutSceneParams;
        private Vector2 _screenMaskCutSceneParams;
        private Camera _cam;
        /// <summary>
        /// Temporary texture the camera renders into between OnPreRender and OnPostRender; null
        /// until the first frame with a ready uber material, and again after OnDisable.
        /// </summary>
        private RenderTexture _targetRT;
        /// <summary>
        /// Set from the camera in Awake and replaced by MQualityGradeSetting.RTResolution on a
        /// quality change; OnPreRender recreates _targetRT whenever the two sizes differ.
        /// </summary>
        private Vector2Int _cameraPixel;
        public bool Deprecated { get; set; }

        // 镜头渲染前响应
        internal Action OnPreCullFunc { get; set; }

        // 渲染UberRT前响应
        internal Action<bool> OnPreRenderFunc { get; set; }
        /// <summary>
        /// Invoked in OnPostRender after the camera target is cleared and before any DOF or uber
        /// blit.
        /// </summary>
        internal Action OnPostRenderFunc { get; set; }

        /// <summary>
        /// Kept as fields so that removeListener can pass the same delegate instances that
        /// addListener registered.
        /// </summary>
        private MEventHandler _onEnterCutScene;
        private MEventHandler _onExitCutScene;
        private MEventHandler _onEnterSoulPostEffect;
        private MEventHandler _onExitSoulPostEffect;

        /// <summary>
        /// Names in this list are toggled as float properties ("_" + name set to 1 or 0) rather
        /// than as shader keywords; any other name, such as FX_REDEYE, goes through EnableKeyword
        /// or DisableKeyword.
        /// </summary>
        private readonly string[] FX_Effect = new string[]
        {
            "FX_WAVE",
            "FX_VISION",
            "FX_HEAT",
            "FX_RADIALBLUR",
            "FX_RAINDROP",
            "FX_SCREENMASK",
            "FX_VIGNETTE",
            "FX_FXAA",
        };
        private readonly string FX_prefix = "_";

        private Material _dofMaterial;
        private Material _pointDofMaterial;
        /// <summary>
        /// Point-DOF parameters, stored by SetPointDofParams and uploaded to _pointDofMaterial on
        /// every point-DOF frame in OnPostRender.
        /// </summary>
        public float Focus;
        public float BackIntensity;
        public float ForwarIntensity;
        public Vector3 FocusPos;
        public float FocusMaxLen;
        public bool IsFocusPos;
        public bool IsPointDepth;
        public float NearLen;
        public float NearIntensity;
        /// <summary>
        /// Once-only guard for CalculateFrustDir; nothing resets it, so the frustum matrix reflects
        /// the camera as it was on the first point-DOF frame.
        /// </summary>
        int Frusti = 0;

        /// <summary>
        /// Property IDs are hashed once per type so that per-frame Set calls avoid string lookups.
        /// </summary>
        internal static readonly int _MainTexID = Shader.PropertyToID("_MainTex");
        internal static readonly int _GrabTexID = Shader.PropertyToID("_GrabTexture");
        internal static readonly int _OutlineTexID = Shader.PropertyToID("_OutlineTex");
        internal static readonly int _OutlineWidthID = Shader.PropertyToID("_OutlineWidth");
        internal static readonly int _OutlineColorID = Shader.PropertyToID("_OutlineColor");
        internal static readonly int _DistTexID = Shader.PropertyToID("_Distort");
        internal static readonly int _WaveStrID = Shader.PropertyToID("_WaveStrength");
        internal static readonly int _WaveCtrID = Shader.PropertyToID("_WaveCenter");
        internal static readonly int _WavePrmID = Shader.PropertyToID("_WaveParams");
        internal static readonly int _HeatTexID = Shader.PropertyToID("_HeatTex");
        internal static readonly int _HeatPrmID = Shader.PropertyToID("_HeatParams");
        internal static readonly int _RdStrID = Shader.PropertyToID("_RDStrength");
        internal static readonly int _RBPrmID = Shader.PropertyToID("_RBParams");
        internal static readonly int _BWGPrmID = Shader.PropertyToID("_BWGParams");
        internal static readonly int _RedPrmID = Shader.PropertyToID("_RedEyeParams");
        internal static readonly int _VigPrmID = Shader.PropertyToID("_VignetteParams");
        internal static readonly int _VigColID = Shader.PropertyToID("_VignetteColor");
        internal static readonly int _VigCtrID = Shader.PropertyToID("_VignetteCenter");
        internal static readonly int _ScrColID = Shader.PropertyToID("_MaskColor");
        internal static readonly int _ScrPrmID = Shader.PropertyToID("_MaskParams");
        internal static readonly int _ScrMskID = Shader.PropertyToID("_MaskTexture");
        internal static readonly int _FXAAContrastID = Shader.PropertyToID("_ContrastThreshold");
        internal static readonly int _FXAARelativeID = Shader.PropertyToID("_RelativeThreshold");
        internal static readonly int _FXAASubpixelID = Shader.PropertyToID("_SubpixelBlending");
        internal static readonly int _VisStrID = Shader.PropertyToID("_VisionStrength");
        private static readonly int blurAmountString = Shader.PropertyToID("_BlurAmount");
        private static readonly int blurTexString = Shader.PropertyToID("_BlurTex");
        private static readonly int focusAmountString = Shader.PropertyToID("_Focus");
        private static readonly int apertureAmountString = Shader.PropertyToID("_Aperture");

        public Camera Cam { get { return _cam; } }

        /// <summary>
        /// Null before the first ready OnPreRender and after OnDisable releases the texture.
        /// </summary>
        public RenderTexture UberRT { get { return _targetRT; } }

        public float CurHeatDistort { get { return _cachedHeatDistort; } }

        public Vector2Int CamPixel
        {
            get { return _cameraPixel; }
        }

        /// <summary>
        /// Retries initUber when not ready, so callers can recover a material after an earlier
        /// failure; it still returns null when no pool material or shader is found.
        /// </summary>
        public Material UberMat { get
            {
                if (!_isUberReady)
                {
                    initUber();
                }
                return _uberMaterial;
            }
        }
        #endregion

        #region API GENERIC HOOK

        /// <summary>
        /// Handlers are created before addListener registers them, and the camera is fetched before
        /// its pixel size is read. initUber runs before onModifyPostType so that the BWG reset has
        /// a material to write to.
        /// </summary>
        private void Awake()
        {
            _onEnterCutScene = new MEventHandler(OnEnterCutScene);
            _onExitCutScene = new MEventHandler(OnExitCutScene);
            _onEnterSoulPostEffect = new MEventHandler(OnEnterSoulPostEffect);
            _onExitSoulPostEffect = new MEventHandler(OnExitSoulPostEffect);

            _cam = GetComponent<Camera>();
            _cameraPixel.x = _cam.pixelWidth;
            _cameraPixel.y = _cam.pixelHeight;

            initUber();
            initDOF();
            initPointDOF();

            // Unsubscribed in OnDestroy so that the manager stops calling into this component once
            // it is destroyed.
            MSingleton<MPostEffectMgr>.singleton.OnModifyPostTypeFunc += onModifyPostType;
            MSingleton<MPostEffectMgr>.singleton.OnModifyQualityLevelFunc += onQualityLevelChange;

            // Applies the neutral BWG vector once at startup, just as a later post-type change
            // would.
            onModifyPostType();
            addListener();
        }

        /// <summary>
        /// Mirrors Awake: it unsubscribes from the manager and events first, then releases the uber
        /// material and both DOF materials.
        /// </summary>
        private void OnDestroy()
        {
            MSingleton<MPostEffectMgr>.singleton.OnModifyPostTypeFunc -= onModifyPostType;
            MSingleton<MPostEffectMgr>.singleton.OnModifyQualityLevelFunc -= onQualityLevelChange;

            removeListener();
            releaseUber();
            disableDOF();
            disablePointDOF();
        }

        private void OnEnable()
        {
        }

        /// <summary>
        /// Releasing here also clears Cam.targetTexture, so a disabled component leaves the camera
        /// rendering directly to the screen.
        /// </summary>
        private void OnDisable()
        {
            releasePostRT();
        }

        private void OnPreCull()
        {
            OnPreCullFunc?.Invoke();
        }

        /// <summary>
        /// Runs after culling and before the camera draws, so setting targetTexture here redirects
        /// this frame's rendering into _targetRT.
        /// </summary>
        private void OnPreRender()
        {
            bool isRTRecreate = false;
            if (_isUberReady)
            {
                // The texture is recreated when it is missing or its size no longer matches
                // _cameraPixel, e.g. after a quality change to 1280x720 while the texture is
                // 1920x1080.
                if (null == _targetRT || _targetRT.width != _cameraPixel.x || _targetRT.height != _cameraPixel.y)
                {
                    getPostRT(_cameraPixel.x, _cameraPixel.y);
                    // Listeners get true on the frame the texture changed, so they can rebind
                    // anything that referenced the old one.
                    isRTRecreate = true;
                }
                // Set on every frame because OnPostRender clears it before compositing to the
                // screen.
                Cam.targetTexture = _targetRT;
                OnPreRenderFunc?.Invoke(isRTRecreate);
            }
        }
        #endregion

        #region DOF + PostEffect
        // ========================================================DOF + PostEffect==================================================
        private void initDOF()
        {
            // Tries the pooled material first; the Shader.Find path runs only when the pool
            // returned nothing.
            if(null == _dofMaterial)
            {
                _dofMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/ROFXDepthOfField");
                _isDofMaterialFromPool = _dofMaterial;
            }

            if(null == _dofMaterial)
            {
                if (null == _dofShader)
                {
                    _dofShader = Shader.Find("RO/PostFX/DepthOfField");
                }

                if (null == _dofShader)
                {
                    MDebug.singleton.AddWarningLog("后处理着色器加载失败");
                    // A missing DOF shader also clears the uber gate, so the setters and
                    // OnPostRender stay idle until initUber runs again.
                    _isUberReady = false;
                    return;
                }
                _dofMaterial = new Material(_dofShader);

                // Keeps the fallback material alive across scene loads; disableDOF destroys it
                // explicitly.
                DontDestroyOnLoad(_dofMaterial);
            }
        }

        private void disableDOF()
        {
            // The double negation uses Unity's object bool, so a material that was already
            // destroyed counts as absent.
            if(!!_dofMaterial)
            {
                if (_isDofMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_dofMaterial);
                }
                else
                {
                    Destroy(_dofMaterial);
                }

                _dofMaterial = null;
                // Clearing the uber gate here means effects stop even though the uber material
                // itself may still exist.
                _isUberReady = false;
            }
        }

        /// <summary>
        /// Same pool-then-shader loading as initDOF, but for the point-DOF material; a failure also
        /// clears the uber gate.
        /// </summary>
        private void initPointDOF()
        {
            if (null == _pointDofMaterial)
            {
                _pointDofMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/ROPointDof");
                _isPointDofMaterialFromPool = _pointDofMaterial;
            }

            if (null == _pointDofMaterial)
            {
                if (null == _pointDofShader)
                {
                    _pointDofShader = Shader.Find("RO/PostFX/PointDepthOfField");
                }

                if (null == _pointDofShader)
                {
                    MDebug.singleton.AddWarningLog("后处理着色器加载失败");
                    _isUberReady = false;
                    return;
                }
                _pointDofMaterial = new Material(_pointDofShader);
                DontDestroyOnLoad(_pointDofMaterial);
            }
        }

        private void disablePointDOF()
        {
            if (!!_pointDofMaterial)
            {
                if (_isPointDofMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_pointDofMaterial);
                }
                else
                {
                    Destroy(_pointDofMaterial);
                }
                _pointDofMaterial = null;
                _isUberReady = false;
            }
        }


        private void dofEffect()
        {
            // clamp values to camera range
            var fd = Mathf.Clamp(focalDistance, Cam.nearClipPlane, Cam.farClipPlane);

            // Two blur buffers at the down-sampled size plus one full-size output buffer, all in
            // the target's format. The separable blur ping-pongs 1→2 with a vertical offset, then
            // 2→1 with a horizontal offset, both using pass 0.
            var BlurBuffer1 = RenderTexture.GetTemporary(_targetRT.width >> downSample, _targetRT.height >> downSample, 0, _targetRT.format);
            var BlurBuffer2 = RenderTexture.GetTemporary(_targetRT.width >> downSample, _targetRT.height >> downSample, 0, _targetRT.format);
            var RTBuffer = RenderTexture.GetTemporary(_targetRT.width, _targetRT.height, 0, _targetRT.format);
            Graphics.Blit(_targetRT, BlurBuffer1);
            _dofMaterial.SetVector("_offsets", new Vector4(0, samplerScale, 0, 0));//垂直偏移
            Graphics.Blit(BlurBuffer1, BlurBuffer2, _dofMaterial, 0);
            _dofMaterial.SetVector("_offsets", new Vector4((float)samplerScale, 0, 0, 0)); //水平偏移
            Graphics.Blit(BlurBuffer2, BlurBuffer1, _dofMaterial, 0);

            // Pass 1 combines the sharp full-size frame with the blurred buffer by normalized
            // focal depth and writes the result into RTBuffer.
            _dofMaterial.SetTexture("_BlurTex", BlurBuffer1);
            _dofMaterial.SetFloat("_focalDistance", FocalDistance01(fd));
            _dofMaterial.SetFloat("_nearBlurScale", nearBlurScale);
            _dofMaterial.SetFloat("_farBlurScale", farBlurScale);
            Graphics.Blit(_targetRT, RTBuffer, _dofMaterial, 1);

            // The blur buffers are released before the final blit because only RTBuffer is still
            // read after this point.
            RenderTexture.ReleaseTemporary(BlurBuffer1);
            RenderTexture.ReleaseTemporary(BlurBuffer2);
            // The destination null is the screen here, since OnPostRender has already cleared
            // Cam.targetTexture; the uber pass 0 then applies the remaining effects.
            Graphics.Blit(RTBuffer, null, _uberMaterial, 0);
            RenderTexture.ReleaseTemporary(RTBuffer);
        }

        //射线方向，采样梯度
        void CalculateFrustDir()
        {
            // Runs once per component because of the Frusti guard.
            if (Frusti > 0) return;
            Frusti = 1;
            // Half of the vertical field of view in radians; its tangent times the near distance
            // gives the near-plane half-height.
            var camHalfFov = 0.5f * Cam.fieldOfView * Mathf.Deg2Rad;
            // 近裁剪面 的 Height/2
            var tanCamFov = Mathf.Tan(camHalfFov);

            // near holds the near-plane half-height and far the half-width (half-height times
            // aspect). E.g. fov 60, near 0.3, aspect 16/9 gives tan 30° ≈ 0.577, half-height ≈
            // 0.173 and half-width ≈ 0.308.
            var near = tanCamFov * Cam.nearClipPlane;
            var far = near * Cam.aspect;

            //transform到摄像机本地坐标中,只需要乘摄像机反矩阵即可
            //camNear方向
            var nUp = Cam.transform.InverseTransformDirection(Cam.transform.up * near);
            // Transforming the camera's own axes into camera-local space yields the plain local
            // axes scaled, e.g. (0.308, 0, 0) for right and (0, 0, 0.3) for forward.
            var nRight = Cam.transform.InverseTransformDirection(Cam.transform.right * far);
            var nForward = Cam.transform.InverseTransformDirection(Cam.transform.forward * Cam.nearClipPlane); // 近平面

            Vector3[] cane = new Vector3[4];
                                            //正中心指向 topLeft 的方向，其他依次类推即可
            cane[0] = nForward + nUp - nRight;
            // Corners run top-left, top-right, bottom-right, bottom-left from the near-plane
            // centre.
            cane[1] = nForward + nUp + nRight;
            cane[2] = nForward - nUp + nRight;
            cane[3] = nForward - nUp - nRight;

            ////上面的uv都没有经过归一化积，近平面的顶点其非齐次坐标（z=1）,所以需要补偿：
            for (int i = 0; i < 4; i++)
            {
                // Dividing by the near distance puts every corner at z = 1, e.g. (-0.308, 0.173,
                // 0.3) / 0.3 = (-1.027, 0.577, 1).
                cane[i] /= Cam.nearClipPlane;
            }

            Matrix4x4 frustumMatrix = Matrix4x4.identity;
            // Rows are stored as bottom-left, bottom-right, top-left, top-right, which is the
            // order the point-DOF shader receives in _FrustumDir.
            frustumMatrix.SetRow(0, cane[3]);
            frustumMatrix.SetRow(1, cane[2]);
            frustumMatrix.SetRow(2, cane[0]);
            frustumMatrix.SetRow(3, cane[1]);

            _pointDofMaterial.SetMatrix("_FrustumDir", frustumMatrix);
        }

        /// <summary>
        /// 单点景深参数
        /// </summary>
        [NoToLua]
        public void SetPointDofParams(float focus, float backIntensity, float forwarIntensity, bool isFocusPos, Vector3 focusPos, float focusMaxLen, float nearLen, float nearIntensity)
        {
            // Focus and both blur intensities are clamped to 0 or above; the position, range and
            // near values are stored as given. Nothing is uploaded until OnPostRender.
            Focus = Mathf.Max(focus, 0);
            BackIntensity = Mathf.Max(backIntensity, 0);
            ForwarIntensity = Mathf.Max(forwarIntensity, 0);
            FocusPos = focusPos;
            IsFocusPos = isFocusPos;
            FocusMaxLen = focusMaxLen;
            NearLen = nearLen;
            NearIntensity = nearIntensity;
        }

        /// <summary>
        /// 摄像机是否开启了任何深度图模式
        /// </summary>
        bool haveCamDepth()
        {
            // Compared with ==, so a mode that combines Depth with another flag, such as Depth |
            // MotionVectors, returns false and both DOF paths are skipped.
            return (Cam.depthTextureMode == DepthTextureMode.Depth) || (Cam.depthTextureMode == DepthTextureMode.DepthNormals);
        }

        void OnPostRender()
        {
            // Both checks are needed because the camera renders into _targetRT only when the uber
            // material was ready in OnPreRender.
            if (_isUberReady && _targetRT)
            {
                // Cleared first so that every later Blit to null reaches the screen and the next
                // OnPreRender can reassign the target.
                Cam.targetTexture = null;
                OnPostRenderFunc?.Invoke();

                bool haveDepthTexture = haveCamDepth();

                // The global DOF flag takes precedence over point DOF; when both are on, only
                // dofEffect runs. Without a depth texture or material, the frame is just copied
                // through the uber pass.
                if (MSingleton<MCameraDepthMgr>.singleton.DofFlag && haveDepthTexture && _dofMaterial != null)
                {
                    dofEffect();
                }
                else if (IsPointDepth && haveDepthTexture && _pointDofMaterial != null)
                {
                    // 同事开两种dof时候，使用底阵failsafe
                    // 2个clip 不能同时开
                    CalculateFrustDir();

                    _pointDofMaterial.SetFloat("_Focus", Focus);
                    _pointDofMaterial.SetFloat("_BackIntensity", BackIntensity);
                    _pointDofMaterial.SetFloat("_ForwarIntensity", ForwarIntensity);
                    _pointDofMaterial.SetFloat("_FocusX", FocusPos.x);
                    _pointDofMaterial.SetFloat("_FocusY", FocusPos.y);
                    _pointDofMaterial.SetFloat("_FocusZ", FocusPos.z);                    
                    _pointDofMaterial.SetFloat("_FocusMaxLen", FocusMaxLen);
                    _pointDofMaterial.SetFloat("_IsFocusPos", IsFocusPos == true ? 1 : 0);
                    _pointDofMaterial.SetFloat("_NearLen", NearLen);
                    _pointDofMaterial.SetFloat("_NearIntensity", NearIntensity);

                    int sampleWidth = _targetRT.width >> downSample;
                    int sampleHeight = _targetRT.height >> downSample;

                    // These temporaries use the default format, not _targetRT's, unlike the
                    // buffers in dofEffect.
                    var RTBuffer1 = RenderTexture.GetTemporary(sampleWidth, sampleHeight);
                    var RTBuffer2 = RenderTexture.GetTemporary(sampleWidth, sampleHeight);
                    Graphics.Blit(_targetRT, RTBuffer1);
                    // Four ping-pong rounds with _BlurSize 1, 2, 3, 4; passes 0 and 1 run in turn,
                    // and the result ends in RTBuffer1.
                    for (int i = 0; i < 4; i++)
                    {
                        _pointDofMaterial.SetFloat("_BlurSize", 1 + i);
                        Graphics.Blit(RTBuffer1, RTBuffer2, _pointDofMaterial, 0);
                        Graphics.Blit(RTBuffer2, RTBuffer1, _pointDofMaterial, 1);
                    }
                    _pointDofMaterial.SetTexture("_BlurTex", RTBuffer1);
                    // Pass 2 blends the sharp frame with the blurred one into RTBuffer2, which the
                    // uber pass then sends to the screen.
                    Graphics.Blit(_targetRT, RTBuffer2, _pointDofMaterial, 2);
                    Graphics.Blit(RTBuffer2, null, _uberMaterial, 0);

                    RenderTexture.ReleaseTemporary(RTBuffer1);
                    RenderTexture.ReleaseTemporary(RTBuffer2);
                }
                else
                {
                    //显示之前
                    Graphics.Blit(_targetRT, null, _uberMaterial, 0);
                }
            }
        }

        float FocalDistance01(float distance)
        {
            // Builds the point that lies (distance − near) ahead of the camera; viewport z is the
            // world distance along forward, so the result is (distance − near) / (far − near),
            // e.g. 10 with near 0.3 and far 1000 gives 9.7 / 999.7 ≈ 0.0097.
            return Cam.WorldToViewportPoint((distance - Cam.nearClipPlane) * Cam.transform.forward + Cam.transform.position).z / (Cam.farClipPlane - Cam.nearClipPlane);
        }
        // ========================================================DOF + PostEffect==================================================
        #endregion

        #region POST UBER

        public static Mesh fullscreenTriangle
        {
            get
            {
                // Built once and reused by every caller and instance.
                if (s_FullscreenTriangle != null)
                {
                    return s_FullscreenTriangle;
                }

                s_FullscreenTriangle = new Mesh { name = "RO Fullscreen Triangle" };
                // One oversized triangle covers the clip square from -1 to 1, and UVs 0 to 2 map
                // that visible square to 0 to 1.
                s_FullscreenTriangle.SetVertices(new List<Vector3>
            {
                new Vector3(-1f, -1f, 0f),
                new Vector3(-1f,  3f, 0f),
                new Vector3( 3f, -1f, 0f)
            });

                s_FullscreenTriangle.SetUVs(0, new List<Vector2>
            {
                new Vector2(0f, 0f),
                new Vector2(0f, 2f),
                new Vector2(2f, 0f)
            });

                s_FullscreenTriangle.SetIndices(new[] { 0, 1, 2 }, MeshTopology.Triangles, 0, false);
                // Passing false keeps the mesh data readable on the CPU after upload.
                s_FullscreenTriangle.UploadMeshData(false);

                return s_FullscreenTriangle;
            }
        }
        /// <summary>
        /// Idempotent: it returns at once when ready, and otherwise reuses an existing material
        /// before trying the pool and then Shader.Find.
        /// </summary>
        private bool initUber()
        {
            if(_isUberReady == true)
            {
                return true;
            }

            if (null == _uberMaterial)
            {
                _uberMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool(_UBER_MAT_PATH);
                _isUberMaterialFromPool = _uberMaterial;
            }

            if(null == _uberMaterial)
            {
                if (null == _uberShader)
                {
                    _uberShader = Shader.Find("RO/PostFX/Uber");
                }

                if (null == _uberShader)
                {
                    MDebug.singleton.AddWarningLog("后处理着色器加载失败");
                    _isUberReady = false;
                    return false;
                }
                _uberMaterial = new Material(_uberShader);
                DontDestroyOnLoad(_uberMaterial);
            }

            // Reached with either a pooled material or a shader-built one; only a missing shader
            // returns false.
            _isUberReady = true;
            return true;
        }

        private void getPostRT(int width,int height)
        {
            // The previous texture is released first, so each instance holds at most one temporary
            // target.
            releasePostRT();

            var graType = MQualityGradeSetting.GetCurGradeType();
            // The HDR format is used at Ultra quality or higher, or in the editor and on PC;
            // otherwise the default format is used. Both have a 24-bit depth buffer.
            if (graType >= MoonSerializable.QualityGradeType.QGT_Ultra || MSingleton<MGameContext>.singleton.IsUnityEditorOrPC)
            {
                _targetRT = RenderTexture.GetTemporary(width, height, 24, MRuntimeUtilities.defaultHDRRenderTextureFormat);
            }
            else
            {
                _targetRT = RenderTexture.GetTemporary(width, height, 24);
            }
            _targetRT.name = _RoPostRTName;
        }

        private void releasePostRT()
        {
            if(!!_targetRT)
            {
                // The camera is detached before release so that it never renders into a temporary
                // already returned to the pool.
                Cam.targetTexture = null;

                RenderTexture.ReleaseTemporary(_targetRT);
                _targetRT = null;
            }
        }

        private const string _RoPostRTName = "Uber RT";
        private const string _RoUberCBName = "ROUber CB";

        private void releaseUber()
        {
            if(!!_uberMaterial)
            {
                // Pooled materials go back through DestroyMat; shader-built ones are destroyed
                // directly.
                if (_isUberMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_uberMaterial);
                }
                else
                {
                    Destroy(_uberMaterial);
                }

                _uberMaterial = null; 
                _isUberReady = false;
            }
        }

        private void releaseCRT()
        {
            if(!!_crtMaterial)
            {
                if(_isCRTMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_crtMaterial);
                }
                else
                {
                    Destroy(_crtMaterial);
                }
                _crtMaterial = null;

                // The texture is released and destroyed only inside the material branch, so the
                // CRT material and texture are always torn down together.
                _crt.Release();
                Destroy(_crt);
                _crt = null;

                _isCRTReady = false;
            }
        }

        private void conflictKeywordToggle()
        {
            // Fixed priority: WaveDistort, Vignette, Vision, ScreenMask, RainDrop, RadialBlur,
            // then Heat, which also requires PostType at SimpleTarget or above. The first active
            // effect is enabled and the other six are disabled; e.g. with Vignette and Heat both
            // in use, only FX_VIGNETTE is on. FX_REDEYE and FX_FXAA are never touched here.
            if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.WaveDistort))
            {
                DisableUberFeature("FX_VISION",
                                   "FX_HEAT",
                                   "FX_RAINDROP",
                                   "FX_RADIALBLUR",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_WAVE");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.Vignette))
            {
                DisableUberFeature("FX_WAVE",
                                   "FX_VISION",
                                   "FX_HEAT",
                                   "FX_RAINDROP",
                                   "FX_RADIALBLUR",
                                   "FX_SCREENMASK");

                EnableUberFeature("FX_VIGNETTE");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.Vision))
            {
                DisableUberFeature("FX_WAVE",
                                   "FX_RADIALBLUR",
                                   "FX_HEAT",
                                   "FX_RAINDROP",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_VISION");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.ScreenMask))
            {
                DisableUberFeature("FX_WAVE", 
                                   "FX_VISION",
                                   "FX_HEAT",
                                   "FX_RAINDROP",
                                   "FX_RADIALBLUR",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_SCREENMASK");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.RainDrop))
            {
                DisableUberFeature("FX_WAVE", 
                                   "FX_VISION", 
                                   "FX_HEAT",
                                   "FX_RADIALBLUR",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_RAINDROP");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.RadialBlur))
            {
                DisableUberFeature("FX_WAVE", 
                                   "FX_VISION", 
                                   "FX_HEAT",
                                   "FX_RAINDROP",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_RADIALBLUR");
            }
            else if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.Heat) && MSingleton<MPostEffectMgr>.singleton.PostType >= MPostEffectMgr.EPostType.SimpleTarget)
            {
                DisableUberFeature("FX_WAVE", 
                                   "FX_VISION", 
                                   "FX_RADIALBLUR",
                                   "FX_RAINDROP",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");

                EnableUberFeature("FX_HEAT");
            }
            else
            {
                // No exclusive effect is in use, so all seven are turned off.
                DisableUberFeature("FX_WAVE",
                                   "FX_VISION",
                                   "FX_HEAT",
                                   "FX_RADIALBLUR",
                                   "FX_RAINDROP",
                                   "FX_SCREENMASK",
                                   "FX_VIGNETTE");
            }
        }
       
        /// <summary>
        /// Does nothing while the uber gate is closed. Names are handled last to first; e.g.
        /// "FX_WAVE" sets the float _FX_WAVE to 1, while "FX_REDEYE" enables a keyword.
        /// </summary>
        public void EnableUberFeature(params string[] enablekeywords)
        {
            if (_isUberReady)
            {
                for (int i = enablekeywords.Length - 1; i >= 0; i--)
                {
                    if (FX_Effect.Contains(enablekeywords[i]))
                    {
                        string hashClsName = FX_prefix + enablekeywords[i];
                        _uberMaterial.SetFloat(hashClsName, 1);
                    }
                    else _uberMaterial.EnableKeyword(enablekeywords[i]);
                }
            }
        }
       
        /// <summary>
        /// Mirror of EnableUberFeature: listed names get their float set to 0, and any other name
        /// has its keyword disabled.
        /// </summary>
        public void DisableUberFeature(params string[] disablekeywords)
        {
            if (_isUberReady)
            {
                for (int i = disablekeywords.Length - 1; i >= 0; i--)
                {
                    if (FX_Effect.Contains(disablekeywords[i]))
                    {
                        string hashClsName = FX_prefix + disablekeywords[i];

                        _uberMaterial.SetFloat(hashClsName, 0);
                    }
                    else _uberMaterial.DisableKeyword(disablekeywords[i]);
                }
            }
        }
        
        private static float exp2(float x)
        {
            // 0.6931472 is ln 2, so this returns 2^x; e.g. x = -10 gives about 0.00098.
            return Mathf.Exp(x * 0.6931472f);
        }

        private static bool IsOpenDOF()
        {
            return MQualityGradeSetting.IsGreaterOrEqual(MoonSerializable.QualityGradeType.QGT_Middle);
        }

        /// <summary>
        /// Forwards to AddFocusRenderer only at middle quality or above.
        /// </summary>
        public void DOFIn(List<Renderer> renderers)
        {
            if(IsOpenDOF())
            {
                AddFocusRenderer(renderers);
            }
        }

        public void DOFOut()
        {
            if(IsOpenDOF())
            {
                ReleaseFocusBuffer();
            }
        }

        public void AddFocusRenderer(List<Renderer> renderers)
        {
        }

        public void ReleaseFocusBuffer()
        {
        }

        public void Desaturate(float strength)
        {
            // Stores the strength in x, uploads the pair, then updates the BlackWhite and
            // GrayScale usage flags.
            if (_isUberReady)
            {
                _bwgParams.x = strength;
                _uberMaterial.SetVector(_BWGPrmID, _bwgParams);

                postActiveByBWG();
            }
        }

        public void SetExposure(float exp)
        {
            if (_isUberReady)
            {
                // The input is scaled by 10 before the power of two: 0 gives 1, leaving exposure
                // unchanged, 1 gives 1024 and -1 gives about 0.00098.
                _bwgParams.y = exp2(exp * 10);
                _uberMaterial.SetVector(_BWGPrmID, _bwgParams);

                postActiveByBWG();
            }
        }

        public void FadeIn(float time,bool fromWhite = false)
        {
            // Tweens the SetExposure argument from -1 (or 1 when fromWhite) to 0, so the screen
            // returns to normal exposure over the given time.
            DOTween.To(SetExposure, fromWhite ? 1F:-1F, 0, time);
        }

        public void FadeOut(float time,bool toWhite = false)
        {
            // Tweens from 0 to -1, or to 1 when toWhite, calling SetExposure on each step.
            DOTween.To(SetExposure, 0F, toWhite ? 1F : -1F, time);
        }

        private void postActiveByBWG()
        {
            // 曝光值是否为0
            if (!MCommonFunctions.IsEqual(_bwgParams.y, 1))
            {
                enableBlackWhite();
            }
            else
            {
                disableBlackWhite();
            }

            // 灰度值是否为0 
            if (MCommonFunctions.IsGreater(_bwgParams.x, 0))
            {
                enableGray();
            }
            else
            {
                disableGray();
            }
        }

        private void enableBlackWhite()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.BlackWhite, true);            
        }

        private void enableGray()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.GrayScale, true);
        }

        private void disableBlackWhite()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.BlackWhite, false);
        }

        private void disableGray()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.GrayScale, false);
        }

        private Tween _redEyeTween = null;
        public void StartRedEye()
        {
            if (_isUberReady)
            {
                // A running flash is killed so that a new call restarts from zero instead of
                // overlapping the old sequence.
                if (_redEyeTween != null)
                {
                    _redEyeTween.Kill();
                    _redEyeTween = null;
                }


                //强制开启闪红
                enableRedEye();

                // 初始化红屏参数
                float roundness1 = (1f - redEyeRoundness) * 6f + redEyeRoundness;
                float smoothness1 = redEyeSmoothness * 5f;
                _redEyeParams.Set(0, smoothness1, roundness1, 0);
                Sequence redEyeTween = DOTween.Sequence();
                // SetVignette(float) rises 0→1 over 0.1 s and falls back over 0.8 s; with
                // redEyeIntensity 0.33 the peak x is 1 × 3 × 0.33 = 0.99.
                redEyeTween.Append(DOTween.To(SetVignette, 0f, 1f, 0.1f));
                redEyeTween.Append(DOTween.To(SetVignette, 1f, 0f, 0.8f));

                // disableRedEye clears the keyword and the usage flag once the fade-out ends.
                redEyeTween.OnComplete(disableRedEye);
                redEyeTween.Play();

                _redEyeTween = redEyeTween;
            }
        }

        private void enableRedEye()
        {
            EnableUberFeature("FX_REDEYE");
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RedEye, true);           

        }

        private void disableRedEye()
        {
            DisableUberFeature("FX_REDEYE");
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RedEye, false);
        }

        public void SetFXAA(float contrastThreshold = 0.0312f, float relativeThreshold = 0.063f, float subpixelBlending = 1f)
        {
            // When the gate is closed, only the FXAA usage flag is cleared, because
            // DisableUberFeature itself does nothing.
            if(_isUberReady)
            {
                EnableFXAA();

                _uberMaterial.SetFloat(_FXAAContrastID, contrastThreshold);
                _uberMaterial.SetFloat(_FXAARelativeID, relativeThreshold);
                _uberMaterial.SetFloat(_FXAASubpixelID, subpixelBlending);                
            }
            else
            {
                DisableFXAA();
            }
        }

        private void EnableFXAA()
        {
            EnableUberFeature("FX_FXAA");
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.FXAA, true);
        }

        public void DisableFXAA()
        {
            DisableUberFeature("FX_FXAA");
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.FXAA, false);
        }

        public void SetVignette(float intensity)
        {
            if (_isUberReady)
            {
                // This single-float overload drives the red-eye flash through _RedEyeParams, not
                // the vignette parameters.
                _redEyeParams.x = intensity * 3f*redEyeIntensity;
                _uberMaterial.SetVector(_RedPrmID, _redEyeParams);
            }
        }

        public void SetVignette(float intensity, Color color, float smoothness, float roundness, bool round, Vector2 center)
        {
            if (_isUberReady)
            {
                // A positive intensity registers Vignette usage first; conflictKeywordToggle may
                // still leave it off if WaveDistort is also in use.
                if (intensity > 0)
                {
                    enableVignette();

                    // Records whether this call happened during a cut scene, so that a later
                    // gameplay call clears the override.
                    _isVignetteOverrided = _isInCutScene;
                    if (_isInCutScene)
                    {
                        // e.g. intensity 0.5, smoothness 0.4, roundness 1, round false gives (1.5,
                        // 2, 1, 0). Colour and centre below are shared by both modes.
                        _vigCutSceneParams.Set(intensity * 3,
                                       smoothness * 5,
                                       (1 - roundness) * 6 + roundness,
                                        round ? 1 : 0);
                        _uberMaterial.SetVector(_VigPrmID, _vigCutSceneParams);
                    }
                    else
                    {
                        _vigParams.Set(intensity*3f,
                                       smoothness * 5,
                                       (1 - roundness) * 6 + roundness,
                                        round ? 1 : 0);
                        _uberMaterial.SetVector(_VigPrmID, _vigParams);
                    }


                    _uberMaterial.SetColor(_VigColID, color);

                    _uberMaterial.SetVector(_VigCtrID, center);
                }
                else
                {
                    disableVignette();
                }
            }

        }

        private void enableVignette()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Vignette, true);
            conflictKeywordToggle();
        }

        private void disableVignette()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Vignette, false);
            conflictKeywordToggle();
        }

        public void HeatDistort(float duration, float strength = 0f, Texture heatTex = null, float frequency = .025f, float force = .01f, float tiling = .25f)
        {
            // Returns early while the gate is closed, so no tween is started.
            if (!_isUberReady) return;

            // The heat texture is replaced only when turning on; a call with strength 0 leaves it
            // for disableHeat to clear.
            if (strength > 0)
            {
                _uberMaterial.SetTexture(_HeatTexID, heatTex);
            }

            Vector4 newPrm;
            if (_isInCutScene)
            {
                // Unlike the other setters, this flag is set to true here and never assigned false
                // by this method.
                _isHeatOverrided = true;
                _heatCutSceneParams.Set(frequency, force, tiling, 0);
                newPrm = _heatCutSceneParams;
            }
            else
            {
                _heatParams.Set(frequency, force, tiling, 0);
                newPrm = _heatParams;
            }

            // A call that changes nothing and stays at 0.05 or below writes the parameters and
            // disables heat at once, e.g. cached 0 and strength 0. Any other call tweens from the
            // cached value to the target over duration through heatDistort.
            if (MCommonFunctions.IsEqual(_cachedHeatDistort, strength) && strength <= .05f)
            {
                (_crtMaterial ?? _uberMaterial).SetVector(_HeatPrmID, newPrm);
                disableHeat();
            }
            else
            {
                var oldValue = _cachedHeatDistort;
                DOTween.To(heatDistort, oldValue, strength, duration);
            }
        }

        private void heatDistort(float strength)
        {
            if (_isUberReady)
            {
                // Cached on every tween step, so a new HeatDistort call starts from wherever the
                // previous tween stopped.
                _cachedHeatDistort = strength;
                // A tween that ends at 0 disables heat on its last step.
                if (strength > 0)
                {
                    enableHeat();

                    if (_isInCutScene)
                    {
                        // Strength rides in w, after frequency, force and tiling in x, y and z.
                        _heatCutSceneParams.w = strength;
                        (_crtMaterial ?? _uberMaterial).SetVector(_HeatPrmID, _heatCutSceneParams);
                    }
                    else
                    {
                        _heatParams.w = strength;
                        (_crtMaterial ?? _uberMaterial).SetVector(_HeatPrmID, _heatParams);
                    }
                }
                else
                {
                    disableHeat();
                }
            }
        }

        private void enableHeat()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Heat, true);
            conflictKeywordToggle();
        }

        private void disableHeat()
        {
            //重置热浪贴图
            _uberMaterial.SetTexture(_HeatTexID, null);

            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Heat, false);
            conflictKeywordToggle();
        }

        /// <summary>
        /// This overload controls the screen-mask effect: opacity and rounding go to _MaskParams
        /// and the texture to _MaskTexture.
        /// </summary>
        public void SetVignette(float opacity, Texture mask, float rounded = 0)
        {
            if (_isUberReady)
            {
                if (opacity > 0)
                {
                    enableScreenMask();
                    
                    _isScreenMaskOverrided = _isInCutScene;
                    if (_isInCutScene)
                    {
                        _screenMaskCutSceneParams.Set(opacity, rounded);
                        _uberMaterial.SetVector(_ScrPrmID, _screenMaskCutSceneParams);
                    }
                    else
                    {
                        _sceneMaskParams.Set(opacity, rounded);
                        _uberMaterial.SetVector(_ScrPrmID, _sceneMaskParams);
                    }

                    _uberMaterial.SetTexture(_ScrMskID, mask);
                }
                else
                {
                    // The mask texture is cleared before ScreenMask usage is dropped.
                    _uberMaterial.SetTexture(_ScrMskID, null);
                    disableScreenMask();
                }
            }
        }

        private void enableScreenMask()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.ScreenMask, true);
            conflictKeywordToggle();
        }

        private void disableScreenMask()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.ScreenMask, false);
            conflictKeywordToggle();
        }

        public void SetVision(float strength)
        {
            if (_isUberReady)
            {
                // Strength is written only while it is positive; 0 or less just drops Vision
                // usage.
                if (strength > 0)
                {
                    enableVision();
                    (_crtMaterial ?? _uberMaterial).SetFloat(_VisStrID, strength);
                }
                else
                {
                    disableVision();
                }
            }
        }

        private void enableVision()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Vision, true);
            conflictKeywordToggle();
        }

        private void disableVision()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.Vision, false);
            conflictKeywordToggle();
        }

        public void RainDrop(float strength, Texture mask = null, float tiling = 0f)
        {
            if (_isUberReady)
            {
                // A positive strength registers RainDrop usage and writes it to the CRT material
                // if present, otherwise to the uber material.
                if (strength > 0)
                {
                    enableRainDrop();
                    (_crtMaterial ?? _uberMaterial).SetFloat(_RdStrID, strength);
                }
                else
                {
                    disableRainDrop();
                }                
            }
        }

        private void enableRainDrop()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RainDrop, true);
            conflictKeywordToggle();
        }

        private void disableRainDrop()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RainDrop, false);
            conflictKeywordToggle();
        }

        public void WaveDistrot(float strength, float density = 10, float frequency = -5.25f, float fade = 2.5f, float roundness = 1f, float cx = 0.5f, float cy = 0.5f)
        {
            if (_isUberReady)
            {
                if (strength > 0)
                {
                    enableWave();

                    // Parameters are written only if the manager reports WaveDistort usage after
                    // the enable call.
                    if (MSingleton<MPostEffectMgr>.singleton.HasPostUsage(PostEnableMask.WaveDistort))
                    {
                        _isWaveOverrided = _isInCutScene;
                        if (_isInCutScene)
                        {
                            _waveCutSceneParams.Set(density, frequency, fade, roundness);
                            _waveCutSceneCenter.Set(cx, cy);

                            (_crtMaterial ?? _uberMaterial).SetVector(_WavePrmID, _waveCutSceneParams);
                            (_crtMaterial ?? _uberMaterial).SetVector(_WaveCtrID, _waveCutSceneCenter);
                        }
                        else
                        {
                            _waveParams.Set(density, frequency, fade, roundness);
                            _waveCenter.Set(cx, cy);

                            (_crtMaterial ?? _uberMaterial).SetVector(_WavePrmID, _waveParams);
                            (_crtMaterial ?? _uberMaterial).SetVector(_WaveCtrID, _waveCenter);
                        }
                        // Strength always goes to the uber material, while the shape parameters
                        // may go to the CRT material.
                        _uberMaterial.SetFloat(_WaveStrID, strength);                        
                    }
                }
                else
                {
                    disableWave();
                }
            }
        }

        private void enableWave()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.WaveDistort, true);
            conflictKeywordToggle();
        }

        private void disableWave()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.WaveDistort, false);
            conflictKeywordToggle();
        }

        public void RadialBlur(float strength, float distance, float cx = .5f, float cy = .5f)
        {
            if (_isUberReady)
            {
                // Non-positive strength only drops RadialBlur usage; the stored parameters keep
                // their last values.
                if (strength > 0)
                {
                    enableRadialBlur();

                    _isRBOverrided = _isInCutScene;
                    if (_isInCutScene)
                    {
                        // Packs centre, distance times 3 and strength, e.g. distance 1 and
                        // strength 0.5 at the centre gives (0.5, 0.5, 3, 0.5).
                        _rbCutSceneParams.Set(cx, cy, distance * 3, strength);
                        _uberMaterial.SetVector(_RBPrmID, _rbCutSceneParams);
                    }
                    else
                    {
                        _rbParams.Set(cx, cy, distance * 3, strength);
                        _uberMaterial.SetVector(_RBPrmID, _rbParams);
                    }
                }
                else
                {
                    disableRadialBlur();
                }
            }
        }

        private void enableRadialBlur()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RadialBlur, true);
            conflictKeywordToggle();
        }

         private void disableRadialBlur()
        {
            MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.RadialBlur, false);
            conflictKeywordToggle();
        }


        /// <summary>
        /// Only stores the values; dofEffect reads them on the next frame that takes the global DOF
        /// path.
        /// </summary>
        public void ApplyDof(float focalDistance, int samplerScale, float nearBlurScale, float farBlurScale)
        {
            this.focalDistance = focalDistance;
            this.samplerScale = samplerScale;
            this.nearBlurScale = nearBlurScale;
            this.farBlurScale = farBlurScale;
        }
        #endregion

        #region CallBack
        //========================================================CALL BACK========================================================
        /// <summary>
        /// 重置剧情状态下临时变更的全屏滤镜
        /// </summary>
        private void resetCutSceneParams()
        {
            // Desaturation and exposure are reset in every case, to x = 0 and y = 2^0 = 1; the
            // other effects are turned off only if they were set during the cut scene.
            Desaturate(0);
            SetExposure(0);
            if (_isVignetteOverrided)
            {
                SetVignette(0, Color.black, .4f, 1, false, new Vector2(0.5f, 0.5f));
                _isVignetteOverrided = false;
            }
            if(_isScreenMaskOverrided)
            {
                SetVignette(0, null);
                _isScreenMaskOverrided = false;
            }
            if (_isRBOverrided)
            {
                RadialBlur(0, 1, 0.5f, 0.5f);
                _isRBOverrided = false;
            }
            if (_isWaveOverrided)
            {
                WaveDistrot(0, 10, -5.25f, 2.5f, 1f, 0.5f, 0.5f);
                _isWaveOverrided = false;
            }
            if (_isHeatOverrided)
            {
                HeatDistort(0, 0, null);
                // Cleared after the call because HeatDistort sets this flag again while
                // _isInCutScene is still true.
                _isHeatOverrided = false;
            }
            
        }

        /// <summary>
        /// 进入剧情回调
        /// </summary>
        private void OnEnterCutScene(IEventArg args)
        {
            _isInCutScene = true;
        }

        private void OnExitCutScene(IEventArg args)
        {
            // The reset runs before the flag is cleared, so those calls still take the cut-scene
            // branches.
            resetCutSceneParams();

            _isInCutScene = false;
        }

        private void OnEnterSoulPostEffect(IEventArg args)
        {
            Texture tex = null;

            // Uses the weather noise texture when the weather manager and its data exist;
            // otherwise heat turns on with a null texture.
            if (!!MWeatherManager.Instance && !!MWeatherManager.Instance.data)
            {
                tex = MWeatherManager.Instance.data.noiseAndDirt;
            }

            // Ramps heat strength from its cached value to 1 over 2 seconds.
            HeatDistort(2, 1, tex);
        }

        private void OnExitSoulPostEffect(IEventArg args)
        {
            // Ramps heat back to 0 over 2 seconds; the final step disables heat.
            HeatDistort(2, 0, null);
        }

        private void onModifyPostType()
        {
            // Only the material vector is reset; _bwgParams and the BlackWhite and GrayScale usage
            // flags keep their values until the next Desaturate or SetExposure.
            if (enabled == true && !!_uberMaterial)
            {
                _uberMaterial.SetVector(_BWGPrmID, Vector2.up);
            }
        }

        private void onQualityLevelChange()
        {
            // Only stores the new size; OnPreRender recreates the render texture on the next frame
            // when the size differs.
            _cameraPixel = MQualityGradeSetting.RTResolution;
        }

        private void addListener()
        {
            // Each registration pairs with a RemoveGlobalEvent call in removeListener that uses
            // the same handler instance.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Start,_onEnterCutScene);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop,_onExitCutScene);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onExitSoulPostEffect);
        }

        private void removeListener()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Start, _onEnterCutScene);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Stop, _onExitCutScene);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect, _onEnterSoulPostEffect);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect, _onExitSoulPostEffect);
        }
        //========================================================CALL BACK========================================================
        #endregion
    }
}
