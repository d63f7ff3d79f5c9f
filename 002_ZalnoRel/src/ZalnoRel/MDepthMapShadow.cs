/*
 * Renders a depth shadow map off-screen and publishes it to shaders as global properties. The
 * camera on this object is configured and then disabled, so it only supplies view and projection
 * matrices. Each frame, callers queue renderers into a set, and drawBufferInternal (hooked to the
 * uber instance's pre-cull callback) draws them with a shadow-caster material into a temporary
 * render texture. OnEnable builds the format, material, command buffer and texture through
 * initBuffer, and OnDisable releases them. Update resizes the orthographic view and publishes the
 * light matrices. Whether the component is enabled follows the DepthMap shadow quality setting.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    /// <summary>
    /// 深度图阴影效果.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MDepthMapShadow : MonoBehaviour
    {
        /// <summary>
        /// 阴影深度图采样等级.
        /// </summary>
        [Tooltip("Depth Map Texture Sample Level (2 => 2048)")]
        [Range(6f, 11f)]
        public int mapSampleLevel = 10;
        /// <summary>
        /// 材质路径.
        /// </summary>
        private const string _MAT_PATH = "Materials/Rpl_ShadowCaster";
        /// <summary>
        /// 使用的着色器.
        /// </summary>
        private Shader _shader;
        /// <summary>
        /// 使用的材质.
        /// </summary>
        private Material _material;
        /// <summary>
        /// 是否材质来自外部资源池.
        /// </summary>
        private bool _isMaterialFromPool = false;
        /// <summary>
        /// 命令缓冲.
        /// </summary>
        private CommandBuffer _commandBuffer;
        /// <summary>
        /// 渲染器列表.
        /// </summary>
        private HashSet<Renderer> _rendererHashSet = new HashSet<Renderer>();
        /// <summary>
        /// 阴影深度图.
        /// </summary>
        private RenderTexture _depthMapTexture;
        /// <summary>
        /// 是否始终清除阴影贴图.
        /// </summary>
        public bool AlwaysClearShadowMap = true;
        /// <summary>
        /// 阴影贴图尺寸.
        /// </summary>
        private int _textureSize;
        /// <summary>
        /// 阴影相机.
        /// </summary>
        private Camera _shadowCam;
        /// <summary>
        /// 阴影相机Transform
        /// </summary>
        private Transform _shadowCamTrans = null;
        /// <summary>
        /// 阴影相机投影矩阵.
        /// </summary>
        private Matrix4x4 _shadowCamProjectionMatrix;
        /// <summary>
        /// 转换为GPU要求阴影相机投影矩阵(处理上下颠倒等).
        /// </summary>
        private Matrix4x4 _shadowCamProjectionMatrixGPU;
        /// <summary>
        /// 阴影相机选人时正交size
        /// </summary>
        public float CAMERA_SIZE_SELECT_CHAR = 5.0f;
        /// <summary>
        /// 阴影相机位置选人时偏移位置
        /// </summary>
        public float CAMERA_OFFSET_DISTANCE_SELECT_CHAR = 5.0f;
        /// <summary>
        /// 阴影相机其余情况正交size
        /// </summary>
        [SerializeField] internal float CAMERA_SIZE_OTHERS = 12.0f;
        /// <summary>
        /// 阴影相机位置其余情况下偏移位置
        /// </summary>
        [SerializeField]private float CAMERA_OFFSET_DISTANCE_OTHERS = 15.0f;
        /// <summary>
        /// 阴影相机偏移向前位置.
        /// </summary>
        private Vector3 _shadowCamForwardOffset;
        /// <summary>
        /// 阴影置定贴图的名称ID.
        /// </summary>
        private static readonly int _mapID = Shader.PropertyToID("_DepthShadowMap");
        /// <summary>
        /// 阴影相机的矩阵名称ID.
        /// </summary>
        private static readonly int _matrixVID = Shader.PropertyToID("_SMLightV");
        /// <summary>
        /// 阴影相机的矩阵名称ID.
        /// </summary>
        private static readonly int _matrixPID = Shader.PropertyToID("_SMLightP");
        /// <summary>
        /// 阴影相机的位置名称ID.
        /// </summary>
        private static readonly int _camPosID = Shader.PropertyToID("_SMLightPos");
        /// <summary>
        /// 阴影相机的方向名称ID.
        /// </summary>
        private static readonly int _camForwardID = Shader.PropertyToID("_SMLightFwd");
        /// <summary>
        /// 渲染目标格式.
        /// </summary>
        private RenderTextureFormat _format;
        /// <summary>
        /// 是否缓存就绪.
        /// </summary>
        private bool _isBufferReady;
        /// <summary>
        /// 是否阴影贴图已设置.
        /// </summary>
        private bool _isShadowMapSetted;
        /// <summary>
        /// Kept in a field so that the same handler instance is passed to both RegisterGlobalEvent
        /// and RemoveGlobalEvent.
        /// </summary>
        private MEventHandler _onUpdateByEnviromentSetting;
        private void Awake()
        {
            _onUpdateByEnviromentSetting = new MEventHandler(onUpdateByEnviromentSetting);
            _isBufferReady = false;
            // Must run first, because _shadowCam and _shadowCamTrans are null until
            // InitShadowCamera assigns them.
            InitShadowCamera();
            // Binds the black texture when AlwaysClearShadowMap is set, so shaders sample an empty
            // map until the first draw.
            clearShadowMap();
            addListener();

            MPostEffectMgr.singleton.OnModifyPostTypeFunc += onModifyPostType;
            // Called once right away so that enabled matches the current quality setting; setting
            // enabled to false here runs OnDisable.
            onModifyPostType();
        }

        private void OnEnable()
        {
            // Hooks drawing only when the buffer is built and the uber instance exists; otherwise
            // the component stays enabled but nothing is drawn or reported.
            if (initBuffer() && MPostEffectMgr.UberInstance)
            {
                // 建立阴影缓存.
                setShadowMap();
                // Points the shadow camera along the environment's main light direction, if an
                // environment setting exists.
                updateParameter();

                // 添加绘制命令.
                MPostEffectMgr.UberInstance.OnPreCullFunc += drawBufferInternal;
                MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.DepthShadow, true);
            }
        }

        private void OnDisable()
        {
            // Runs before releaseBuffer, so that when AlwaysClearShadowMap is set the global no
            // longer names the texture that is about to be returned.
            clearShadowMap();
            if (_isBufferReady)
            {
                releaseBuffer();
                if (MPostEffectMgr.UberInstance)
                {
                    // 移除绘制命令.
                    MPostEffectMgr.UberInstance.OnPreCullFunc -= drawBufferInternal;
                }
            }
            // Reports the effect as unused even when OnEnable never reported it as used.
            MPostEffectMgr.singleton.CheckPostUsage(PostEnableMask.DepthShadow, false);
        }

        private void Update()
        {
            // updateMatrix does nothing until initBuffer has set _isBufferReady.
            updateMatrix();
        }
        private void OnDestroy()
        {
            MPostEffectMgr.singleton.OnModifyPostTypeFunc -= onModifyPostType;
            removeListener();
        }
        private void onModifyPostType()
        {
            bool isActive = MQualityGradeSetting.IsExistShadowType(ShadowGradeType.DepthMap);
            // Writes enabled only when it differs, so that OnEnable or OnDisable is not triggered
            // without a change.
            if (enabled != isActive)
            {
                enabled = isActive;
            }
        }
        /// <summary>
        /// 初始化阴影相机.
        /// </summary>
        public void InitShadowCamera()
        {
            _shadowCam = GetComponent<Camera>();
            _shadowCamTrans = _shadowCam.transform;

            // A solid black clear with aspect 1 matches the square texture built in initTexture.
            _shadowCam.clearFlags = CameraClearFlags.SolidColor;
            _shadowCam.backgroundColor = Color.black;
            _shadowCam.aspect = 1.0f;
            _shadowCam.orthographicSize = cameraSize;
            // Depth covers 0 to 30 units along forward. Camera up is perpendicular to forward, so
            // the default offset of 15 puts the centre point at depth 15, the middle of that
            // range.
            _shadowCam.nearClipPlane = 0f;
            _shadowCam.farClipPlane = 30f;

            _shadowCamProjectionMatrix = _shadowCam.projectionMatrix;
            // renderIntoTexture true makes Unity adjust the projection for the graphics API when
            // rendering into a texture. This GPU matrix is the one given to the command buffer and
            // published to shaders.
            _shadowCamProjectionMatrixGPU = GL.GetGPUProjectionMatrix(_shadowCam.projectionMatrix, true);

            applyShadowCamForward();
        }

        /// <summary>
        /// 绘制缓存.
        /// </summary>
        public void DrawBuffer()
        {
            // While this component or the uber is inactive, queued renderers are dropped so that
            // the set cannot grow between frames.
            if (!isActiveAndEnabled || !MPostEffectMgr.UberInstance.isActiveAndEnabled)
            {
                _rendererHashSet.Clear();
            }
            else drawBufferInternal();
        }
        /// <summary>
        /// 加入阴影投影单位.
        /// </summary>
        /// <param name="shadowCastUnit"></param>
        public void AddUnitToBuffer(GameObject shadowCastUnit)
        {
            if (!isActiveAndEnabled || !MPostEffectMgr.UberInstance.isActiveAndEnabled)
            {
                _rendererHashSet.Clear();
            }
            else
            {
                // GetComponentsInChildren without includeInactive skips inactive children. The set
                // removes duplicates, so the loop order has no effect.
                Renderer[] renderers = shadowCastUnit.GetComponentsInChildren<Renderer>();
                for (int i = renderers.Length - 1; i >= 0; --i)
                {
                    addRendererToBufferInternal(renderers[i]);
                }
            }

        }
        /// <summary>
        /// 加入阴影投影渲染器列表.
        /// </summary>
        /// <param name="renderers"></param>
        public void AddRendererToBuffer(params Renderer[] renderers)
        {
            if (!isActiveAndEnabled || !MPostEffectMgr.UberInstance.isActiveAndEnabled)
            {
                _rendererHashSet.Clear();
            }
            else if (renderers != null)
            {
                // A null array is ignored; a renderer passed twice is stored once.
                foreach (Renderer renderer in renderers)
                {
                    addRendererToBufferInternal(renderer);
                }
            }
        }
        /// <summary>
        /// 加入阴影投影渲染器.
        /// </summary>
        /// <param name="renderer"></param>
        public void AddRendererToBuffer(Renderer renderer)
        {
            if (!isActiveAndEnabled || !MPostEffectMgr.UberInstance.isActiveAndEnabled)
            {
                _rendererHashSet.Clear();
            }
            else addRendererToBufferInternal(renderer);
        }
        /// <summary>
        /// 设置阴影相机的方向.
        /// </summary>
        /// <param name="dir"></param>
        public void SetShadowCamDir(Vector3 dir)
        {
            // dir is used as local Euler angles, not as a direction vector. The forward offset
            // depends on the orientation, so it is recomputed here. The position keeps the old
            // offset until SetShadowCamPos is called again.
            _shadowCamTrans.localEulerAngles = dir;
            applyShadowCamForward();
        }
        /// <summary>
        /// 设置阴影相机的位置.
        /// </summary>
        /// <param name="centerPos"></param>
        public void SetShadowCamPos(Vector3 centerPos)
        {
            // Places the camera behind the centre by cameraOffsetDis and 2 units along camera up.
            // For example, with forward (0,-1,0), up (0,0,1) and the default 15, the offset is
            // (0,15,2).
            _shadowCamTrans.position = centerPos + _shadowCamForwardOffset;
        }
        /// <summary>
        /// 加入阴影投影渲染器内部(限制特定层级之类).
        /// </summary>
        /// <param name="renderer"></param>
        private void addRendererToBufferInternal(Renderer renderer)
        {
            // The implicit bool rejects destroyed renderers. isVisible requires the renderer to be
            // visible to some camera. Objects on the two FX layers never cast shadows.
            bool isVaild = renderer
                && renderer.enabled
                && renderer.isVisible
                && renderer.gameObject.layer != MLayer.ID_TRANSPARENT_FX
                && renderer.gameObject.layer != MLayer.ID_CUTSCENE_FX;

            if (isVaild)
            {
                _rendererHashSet.Add(renderer);
            }
        }
        /// <summary>
        /// 绘制缓存内部.
        /// </summary>
        private void drawBufferInternal()
        {
            // 有效的渲染对象个数大于0，则重新绘制.
            if (MCommonEffectUtil.FilterInvaildRender(_rendererHashSet))
            {
                // Rebinds the global texture if an empty frame or OnDisable cleared it.
                if (!_isShadowMapSetted)
                {
                    setShadowMap();
                }
                // The one command buffer is reused for every draw, so the previous recording must
                // be removed first.
                _commandBuffer.Clear();

                _commandBuffer.SetRenderTarget(_depthMapTexture);
                // Depth and colour are reset to black, so casters from earlier frames do not
                // remain.
                _commandBuffer.ClearRenderTarget(true, true, Color.black);
                // Uses the shadow camera's current view and the GPU projection last computed by
                // InitShadowCamera or updateMatrix.
                _commandBuffer.SetViewProjectionMatrices(_shadowCam.worldToCameraMatrix, _shadowCamProjectionMatrixGPU);
                foreach (Renderer renderer in _rendererHashSet)
                {
                    _commandBuffer.DrawRenderer(renderer, _material);
                }
                // Emptied after recording, so callers must queue casters again before every draw.
                _rendererHashSet.Clear();
                // Runs at once, outside any camera render; this is why the shadow camera itself is
                // kept disabled.
                Graphics.ExecuteCommandBuffer(_commandBuffer);
            }
            // 没内容，清除阴影贴图.
            else
            {
                // Clears only on the first empty frame after a draw; the flag stops repeated
                // global writes.
                if (_isShadowMapSetted)
                {
                    clearShadowMap();
                }
            }
        }
        /// <summary>
        /// 相机尺寸.
        /// </summary>
        private float cameraSize
        {
            // The character-select stage in running mode uses its own size; every other case uses
            // CAMERA_SIZE_OTHERS.
            get
            {
                // 角色选择界面特殊处理.
                if (MGameContext.singleton.IsGameRunningMode && MStageMgr.singleton.IsSelectChar)
                {
                    return CAMERA_SIZE_SELECT_CHAR;
                }
                return CAMERA_SIZE_OTHERS;
            }
        }
        private float cameraOffsetDis
        {
            // Same condition as cameraSize, choosing between the two offset distances.
            get
            {
                // 角色选择界面特殊处理.
                if (MGameContext.singleton.IsGameRunningMode && MStageMgr.singleton.IsSelectChar)
                {
                    return CAMERA_OFFSET_DISTANCE_SELECT_CHAR;
                }
                return CAMERA_OFFSET_DISTANCE_OTHERS;
            }
        }
        /// <summary>
        /// 使阴影相机偏向相机.
        /// </summary>
        private void applyShadowCamForward()
        {
            Vector3 up = _shadowCamTrans.up;
            // Up is scaled to 2 units and forward to cameraOffsetDis; SetShadowCamPos adds this
            // vector to the centre point.
            _shadowCamForwardOffset = up.normalized * 2f - _shadowCamTrans.forward * cameraOffsetDis;
            // Publishes the light forward direction for shaders whenever the orientation changes.
            Shader.SetGlobalVector(_camForwardID, _shadowCamTrans.forward);
        }
        /// <summary>
        /// 初始化缓存.
        /// </summary>
        /// <returns></returns>
        private bool initBuffer()
        {
            // Safe to call repeatedly; after success it returns at once until releaseBuffer resets
            // the flag.
            if (_isBufferReady)
            {
                return true;
            }

            // 获取渲染贴图格式.
            _format = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RG16)
                ? RenderTextureFormat.RG16
                : SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGHalf)
                    ? RenderTextureFormat.RGHalf
                    : RenderTextureFormat.ARGB32;

            // 加载材质.
            if (null == _material)
            {
                // Tries the pooled material first; the flag records where it came from so that
                // releaseBuffer frees it the matching way.
                _material = MSingleton<MResLoader>.singleton.CreateMatFromPool(_MAT_PATH);
                _isMaterialFromPool = _material;
            }
            if (null == _material)
            {
                // 加载着色器.
                if (null == _shader)
                {
                    // If the fallback shader is missing, the method returns false with no command
                    // buffer or texture created, and OnEnable skips hooking.
                    _shader = Shader.Find("RO/Replace/ShadowCaster");
                    if (null == _shader)
                    {
                        return false;
                    }
                }
                _material = new Material(_shader);
                DontDestroyOnLoad(_material);
            }

            // 获取渲染指令缓冲.
            if (null == _commandBuffer)
            {
                // Created once and kept; releaseBuffer only clears it, so later enable cycles
                // reuse it.
                _commandBuffer = new CommandBuffer
                {
                    name = "ShadowMap"
                };
            }

            // 初始化阴影贴图.
            initTexture();
            
            // 离屏绘制.
            if (_shadowCam.enabled)
            {
                // Disabled so the camera never renders by itself; only its matrices are used,
                // through the command buffer.
                _shadowCam.enabled = false;
            }
            _isBufferReady = true;
            return _isBufferReady;
        }

        /// <summary>
        /// 释放缓存.
        /// </summary>
        private void releaseBuffer()
        {
            // 完成后回收资源.
            releaseTexture();

            // 清除命令缓冲.
            if (null != _commandBuffer)
            {
                _commandBuffer.Clear();
            }

            // 删除材质.
            if (null != _material)
            {
                // Pooled materials go back to the pool; those built from the shader are destroyed.
                if (_isMaterialFromPool)
                {
                    MSingleton<MResLoader>.singleton.DestroyMat(_material, false);
                }
                else
                {
                    Destroy(_material);
                }
                // Nulled so that the next initBuffer loads a material again.
                _material = null;
            }
            _isBufferReady = false;
        }
        /// <summary>
        /// 初始化阴影相机渲染贴图.
        /// </summary>
        private void initTexture()
        {
            if (!_depthMapTexture)
            {
                // Size is 2 to the power of mapSampleLevel. For example, level 10 gives 1024×1024,
                // and the range 6 to 11 gives 64 to 2048. It is read only when the texture is
                // created.
                _textureSize = 1 << mapSampleLevel;
                // Temporary texture with a 16-bit depth buffer, in the format chosen by
                // initBuffer: RG16, else RGHalf, else ARGB32.
                _depthMapTexture = RenderTexture.GetTemporary(_textureSize, _textureSize, 16, _format);
                _depthMapTexture.name = "ShadowMap RT";
                _depthMapTexture.useMipMap = true;
            }
        }
        /// <summary>
        /// 释放贴图.
        /// </summary>
        private void releaseTexture()
        {
            // Unbinds the global texture (when AlwaysClearShadowMap is set) before the texture is
            // returned.
            clearShadowMap();
            if (_depthMapTexture)
            {
                RenderTexture.ReleaseTemporary(_depthMapTexture);
                _depthMapTexture = null;
            }
        }
        private void updateMatrix()
        {
            if (_isBufferReady)
            {
                // 非登录时，开放角色跟随.
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                MCamera gameCamera = MSingleton<MScene>.singleton.GameCamera;
                // The follow mode needs a player and a game camera transform.
                if (player != null && gameCamera.TransCam)
                {
                    Transform playerTransform = player.Model.Trans;
                    Transform camTransform = gameCamera.TransCam;
                    if (playerTransform && camTransform)
                    {
                        Vector3 playerPos = playerTransform.position;
                        Vector3 camPos = camTransform.position;
                        float camToPlayerDistance = (camPos - playerPos).magnitude;
                        // Size grows with the camera-to-player distance. At 3 units or less it is
                        // 5; at 18 or more it is cameraSize. At 10.5, InverseLerp gives 0.5, so
                        // with the default 12 the size is 8.5.
                        _shadowCam.orthographicSize = Mathf.Lerp(5f, cameraSize, Mathf.Clamp01(Mathf.InverseLerp(3f, 18f, camToPlayerDistance)));
                        // The projection is rebuilt each frame here because the orthographic size
                        // may have changed.
                        _shadowCamProjectionMatrixGPU = GL.GetGPUProjectionMatrix(_shadowCam.projectionMatrix, true);
                    }
                }
                // 登录时，固定大小.
                else if (!MCommonFunctions.IsEqual(_shadowCam.orthographicSize, cameraSize))
                {
                    _shadowCam.orthographicSize = cameraSize;
                    _shadowCamProjectionMatrixGPU = GL.GetGPUProjectionMatrix(_shadowCam.projectionMatrix, true);
                }

                // Published every frame because the camera may move between frames.
                Shader.SetGlobalMatrix(_matrixVID, _shadowCam.worldToCameraMatrix);
                Shader.SetGlobalMatrix(_matrixPID, _shadowCamProjectionMatrixGPU);
            }
        }

        /// <summary>
        /// 设置阴影贴图.
        /// </summary>
        private void setShadowMap()
        {
            Shader.SetGlobalTexture(_mapID, _depthMapTexture);
            // drawBufferInternal reads this flag to decide whether it must rebind the texture.
            _isShadowMapSetted = true;
        }
        /// <summary>
        /// 清除阴影贴图.
        /// </summary>
        private void clearShadowMap()
        {
            // When the option is off, the global keeps its last texture, but the flag is still
            // reset so the next draw rebinds.
            if (AlwaysClearShadowMap)
            {
                Shader.SetGlobalTexture(_mapID, Texture2D.blackTexture);
            }
            _isShadowMapSetted = false;
        }

        private void updateParameter()
        {
            if (MEnvorimentSetting.Instance)
            {
                SetShadowCamDir(MEnvorimentSetting.Instance.mainLightDir);
            }
        }
        #region addListener & removeListener & eventHandler.
        private void addListener()
        {
            // Each environment update turns the shadow camera to the new main light direction.
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update, _onUpdateByEnviromentSetting);
        }
        private void removeListener()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_EnviromentSetting_Update, _onUpdateByEnviromentSetting);
        }
        private void onUpdateByEnviromentSetting(IEventArg args)
        {
            updateParameter();
        }
        #endregion
    }
}
