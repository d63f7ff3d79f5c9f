/*
 * Renders this object's renderers into a RenderTexture through MCBRTFactory and hands the texture
 * to one kind of receiver: raw images, a UI graphic's material, renderer property blocks or
 * projector materials. Awake sorts the source renderers and attaches MCullingForRTT to each target
 * renderer. Those components report visibility back. A count of visible receivers starts a push on
 * the first report and releases the texture after the last. The held texture lives in
 * _targetTexture, and Release returns it to the factory. The parameterised Push overloads
 * overwrite this component's settings before pushing.
 */
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MRenderToTexture : MonoBehaviour
    {
        /// <summary>
        /// Chooses which receiver Push writes to; Push reads only the receiver fields of the chosen
        /// type.
        /// </summary>
        public enum PushType : byte
        {
            Image,
            Graphic,
            Renderer,
            Projector,
        }

        [Tooltip("推送方式")]
        public PushType pushType;

        //------ image
        [Tooltip("原始图像组件(改变纹理)")]
        public RawImage[] targetImages;
        [Tooltip("相机透视")]
        public MCBRTFactory.CameraMode mode = MCBRTFactory.CameraMode.Orthographic;
        /// <summary>
        /// The 2..1024 range applies only in the inspector; the overloads that take width and
        /// height assign them unchecked.
        /// </summary>
        [Range(2, 1024), Tooltip("宽")]
        public int width = 256;
        [Range(2, 1024), Tooltip("高")]
        public int height = 256;
        [Tooltip("渲染格式")]
        public RenderTextureFormat format = RenderTextureFormat.ARGB32;

        //------ graphic
        [Tooltip("图形组件(改变材质属性)")]
        public Graphic targetGraphic;

        //------ texcoord
        [Tooltip("渲染器组件")]
        public Renderer[] targetRenderers;
        [Tooltip("投影器组件")]
        public Projector[] targetProjector;

        /// <summary>
        /// Turned into an ID with Shader.PropertyToID on every push; the Graphic, Renderer and
        /// Projector types use it, while Image does not.
        /// </summary>
        [Tooltip("接受纹理的材质属性")]
        public string materialProperty;

        [Tooltip("如果有必要, 替换的shader")]
        public Shader replaceShader;

        [Tooltip("使用同一材质替换")]
        public bool useOneMaterial;

        [Tooltip("是否写深度")]
        public bool zTest;

        /// <summary>
        /// Read only once, in Awake, so a later change does not re-collect renderers.
        /// </summary>
        [Tooltip("也推送隐藏的节点")]
        public bool includeDisabledRenderer = false;

        [Tooltip("自动激活时推送")]
        public bool pushOnEnable;

        const string TRANSPARENTTAG = "Transparent";
        const string DEFAULTMAT = "Default";

        /// <summary>
        /// A non-null value means a visibility-driven push is live, and StartPush will not render
        /// again until Release clears it.
        /// </summary>
        private RenderTexture _targetTexture;

        /// <summary>
        /// Counts target renderers that the main camera currently sees; it never stays below zero.
        /// </summary>
        private int _visibleReceiverCount = 0;

        /// <summary>
        /// Source renderers with opaque ones first and transparent ones at the end; StartPush
        /// renders from this array.
        /// </summary>
        private Renderer[] sortedRenderers;

        /// <summary>
        /// Runs once, so renderers added later, or targetRenderers assigned later by a Push
        /// overload, get no culling component.
        /// </summary>
        private void Awake()
        {
            GetSenderRenderers();
            AddCullingEventToReceiver();
        }

        private void OnDisable()
        {
            Release();
            // Resetting the count lets the next visible receiver start a fresh push.
            _visibleReceiverCount = 0;
        }

        public void OnReceiverVisible()
        {
            // Only the first visible receiver triggers a render; later ones share the same
            // texture.
            if (_visibleReceiverCount == 0)
            {
                StartPush();
            }

            _visibleReceiverCount++;
        }

        public void OnReceiverInvisible()
        {
            _visibleReceiverCount--;

            // Example: OnDisable resets the count to 0 while a receiver still thinks it is
            // visible; its invisible report drives the count to -1, which is clamped back to 0,
            // and Release does nothing because no texture is held.
            if (_visibleReceiverCount <= 0)
            {
                _visibleReceiverCount = 0;
                Release();
            }
        }

        void AddCullingEventToReceiver()
        {
            if (targetRenderers != null)
            {
                Renderer _renderer;
                for (int i = 0, max = targetRenderers.Length; i < max; i++)
                {
                    _renderer = targetRenderers[i];
                    // Null entries are skipped. Attach reuses the component, so a renderer shared
                    // with another source reports only to whichever source assigned _Source last.
                    if (_renderer)
                        MCullingForRTT.Attach(_renderer.gameObject)._Source = this;
                }
            }
        }

        void GetSenderRenderers()
        {
            // Collects renderers on this object and on its children.
            Renderer[] arr = GetComponentsInChildren<Renderer>(includeDisabledRenderer);
            // Two cursors fill the same array from opposite ends. Example with A opaque, B
            // transparent, C opaque and D transparent: A goes to slot 0, B to slot 3, C to slot 1
            // and D to slot 2. The result is A, C, D, B, so transparent renderers end up in
            // reverse order.
            int normalIndex = 0, max = arr.Length, transparentIndex = max - 1;
            sortedRenderers = new Renderer[max];
            Renderer renderer;

            for (int i = 0; i < max; i++)
            {
                renderer = arr[i];
                // A null renderer, or one with no shared material, counts as opaque. The
                // RenderType tag lookup also searches fallback shaders.
                bool isTransparent = renderer && renderer.sharedMaterial && renderer.sharedMaterial.GetTag("RenderType", true).Equals(TRANSPARENTTAG);
                sortedRenderers[isTransparent ? transparentIndex-- : normalIndex++] = renderer;
            }
        }

        /// <summary>
        /// forceRelease drops the held texture first, so a new render uses the current settings.
        /// Without it, an existing texture is kept and nothing is rendered.
        /// </summary>
        public void StartPush(bool forceRelease = false)
        {
            if (forceRelease)
                Release();

            if (!_targetTexture)
                _targetTexture = Push(sortedRenderers);
        }

        /// <summary>
        /// A texture returned by this method or by the overloads is not stored in _targetTexture,
        /// so Release does not hand it back to the factory.
        /// </summary>
        public RenderTexture Push(params Renderer[] renderers)
        {
            // Without a factory instance, every push type returns null and nothing is rendered.
            if (MCBRTFactory.Instance)
            {
                switch (pushType)
                {
                    case PushType.Image:
                        if (targetImages == null)
                            return null;

                        // Rendering happens even if targetImages is empty; null entries are
                        // skipped.
                        RenderTexture _targetTexture = renderEx(renderers);

                        foreach (RawImage t in targetImages)
                        {
                            if (t)
                            {
                                t.texture = _targetTexture;
                            }
                        }
                        return _targetTexture;

                    case PushType.Graphic:
                        // Materials whose names start with "Default" are rejected.
                        if (targetGraphic == null || !targetGraphic.material || targetGraphic.material.name.StartsWith(DEFAULTMAT))
                            return null;

                        RenderTexture _targetTexture2 = renderEx(renderers);
                        targetGraphic.material.SetTexture(Shader.PropertyToID(materialProperty), _targetTexture2);
                        return _targetTexture2;

                    case PushType.Renderer:
                        if (targetRenderers == null)
                            return null;

                        int materialPropertyID = Shader.PropertyToID(materialProperty);
                        // The ID is checked before rendering, so a failed check produces no
                        // texture.
                        if (materialPropertyID < 0)
                            return null;

                        RenderTexture _targetTexture3 = renderEx(renderers);
                        for (int i = 0; i < targetRenderers.Length; i++)
                        {
                            if (targetRenderers[i])
                            {
                                // Read-modify-write keeps the renderer's other per-renderer
                                // overrides. The pooled block is cleared before release so its
                                // next user starts empty.
                                MaterialPropertyBlock mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();
                                targetRenderers[i].GetPropertyBlock(mpb);
                                mpb.SetTexture(materialPropertyID, _targetTexture3);
                                targetRenderers[i].SetPropertyBlock(mpb);
                                mpb.Clear();
                                MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);
                            }
                        }
                        return _targetTexture3;

                    case PushType.Projector:
                        if (targetProjector == null)
                            return null;

                        int materialPropertyID2 = Shader.PropertyToID(materialProperty);
                        if (materialPropertyID2 < 0)
                            return null;

                        RenderTexture _targetTexture4 = renderEx(renderers);

                        for (int i = 0; i < targetProjector.Length; i++)
                        {
                            // Projectors without a material are skipped, and the texture is set on
                            // the projector's material itself.
                            if (targetProjector[i] && targetProjector[i].material)
                            {
                                targetProjector[i].material.SetTexture(materialPropertyID2, _targetTexture4);
                            }
                        }
                        return _targetTexture4;
                }
            }

            // Reached only when MCBRTFactory.Instance is missing.
            return null;
        }

        /// <summary>
        /// Renders the renderers with this component's camera mode, size, depth test, format and
        /// replacement shader. The request object goes back to the pool right after RenderEx, so
        /// the factory must not keep this reference.
        /// </summary>
        private RenderTexture renderEx(Renderer[] renderers)
        {
            // Fields assigned here overwrite whatever a previous pooled use left behind.
            MCBRTFactory.CBRTData data = MActionObjectPool<MCBRTFactory.CBRTData>.Get();
            data.cameraModel = this.mode;
            data.width = this.width;
            data.height = this.height;
            data.zTestOn = this.zTest;
            data.isOneFrame = false;
            data.isEnablePostEffect = false;//摄像头的后处理始终关闭
            data.format = this.format;
            data.replaceShader = replaceShader;
            data.replaceWithOneMaterial = this.useOneMaterial;
            // When called from StartPush, this is sortedRenderers, opaque renderers first.
            data.renderers = renderers;

            RenderTexture targetTexture = MCBRTFactory.Instance.RenderEx(data);
            MActionObjectPool<MCBRTFactory.CBRTData>.Release(data);
            return targetTexture;
        }

        /// <summary>
        /// Only slot 0 is replaced, so other images already in targetImages also receive the
        /// texture. Width and height are not changed.
        /// </summary>
        public RenderTexture Push(RawImage rawImage, MCBRTFactory.CameraMode mode, bool zTest, RenderTextureFormat format, Shader replaceShader, bool useOneMaterial, params Renderer[] renderers)
        {
            if (MCBRTFactory.Instance)
            {
                pushType = PushType.Image;
                if (targetImages == null || targetImages.Length == 0)
                    targetImages = new RawImage[]{ rawImage };
                else
                    targetImages[0] = rawImage;
                this.mode = mode;
                this.zTest = zTest;
                this.format = format;
                this.replaceShader = replaceShader;
                this.useOneMaterial = useOneMaterial;
                return Push(renderers);
            }
            else
                return null;
        }

        /// <summary>
        /// The whole array is replaced; a null rawImages makes the Image branch return null without
        /// rendering.
        /// </summary>
        public RenderTexture Push(RawImage[] rawImages, MCBRTFactory.CameraMode mode, int width, int height, bool zTest, RenderTextureFormat format, Shader replaceShader, bool useOneMaterial, params Renderer[] renderers)
        {
            if (MCBRTFactory.Instance)
            {
                pushType = PushType.Image;
                targetImages = rawImages;
                this.mode = mode;
                this.zTest = zTest;
                this.format = format;
                this.width = width;
                this.height = height;
                this.replaceShader = replaceShader;
                this.useOneMaterial = useOneMaterial;
                return Push(renderers);
            }
            else
                return null;
        }

        /// <summary>
        /// Width and height keep their current values.
        /// </summary>
        public RenderTexture Push(Graphic graphic, string materialProperty, MCBRTFactory.CameraMode mode, bool zTest, RenderTextureFormat format, Shader replaceShader, bool useOneMaterial, params Renderer[] renderers)
        {
            if (MCBRTFactory.Instance)
            {
                pushType = PushType.Graphic;
                targetGraphic = graphic;
                this.materialProperty = materialProperty;
                this.mode = mode;
                this.zTest = zTest;
                this.format = format;
                this.replaceShader = replaceShader;
                this.useOneMaterial = useOneMaterial;
                return Push(renderers);
            }
            else
                return null;
        }

        /// <summary>
        /// Assigning targetRenderers here attaches no MCullingForRTT, because that happens only in
        /// Awake.
        /// </summary>
        public RenderTexture Push(Renderer[] targetRenderers, string materialProperty, MCBRTFactory.CameraMode mode, int width, int height, bool zTest, RenderTextureFormat format, Shader replaceShader, bool useOneMaterial, params Renderer[] renderers)
        {
            if (MCBRTFactory.Instance)
            {
                pushType = PushType.Renderer;
                this.targetRenderers = targetRenderers;
                this.materialProperty = materialProperty;
                this.mode = mode;
                this.width = width;
                this.height = height;
                this.zTest = zTest;
                this.format = format;
                this.replaceShader = replaceShader;
                this.useOneMaterial = useOneMaterial;
                return Push(renderers);
            }
            else
                return null;
        }

        /// <summary>
        /// Sets the Projector push type and all render settings, including width and height, before
        /// pushing.
        /// </summary>
        public RenderTexture Push(Projector[] projectors, string materialProperty, MCBRTFactory.CameraMode mode, int width, int height, bool zTest, RenderTextureFormat format, Shader replaceShader, bool useOneMaterial, params Renderer[] renderers)
        {
            if (MCBRTFactory.Instance)
            {
                pushType = PushType.Projector;
                targetProjector = projectors;
                this.materialProperty = materialProperty;
                this.mode = mode;
                this.width = width;
                this.height = height;
                this.zTest = zTest;
                this.format = format;
                this.replaceShader = replaceShader;
                this.useOneMaterial = useOneMaterial;
                return Push(renderers);
            }
            else
                return null;
        }

        public void Release()
        {
            // If the factory is gone, the reference is kept and nothing is released.
            if (MCBRTFactory.Instance)
            {
                if (_targetTexture != null)
                {
                    // After clearing the field, the next StartPush renders a new texture.
                    MCBRTFactory.Instance.Release(_targetTexture);
                    _targetTexture = null;
                }
            }
        }
    }
}
