/*
 * Renders selected renderers offscreen into temporary render textures through one shared command
 * buffer whenever the attached camera pre-renders. A caller fills a CBRTData and calls RenderEx,
 * which validates it, chooses view and projection matrices in GetTexture, takes a temporary
 * texture, wraps it in a CBRTQuene (reusing a freed slot when one exists) and binds the texture to
 * projectors, a UI graphic or raw images. In OnPreRender every queue in _temporaryCBRTs draws its
 * renderers with a replacement or shared material plus particle trails, then may run an outline
 * and bloom pass through shared post-effect materials. UpdateRenderers swaps what an existing
 * texture draws, Release frees a slot for reuse, and ReleaseEmpty and ReleaseAll return pooled
 * collections and destroy copied materials.
 */
using System.Collections.Generic;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// CBRT = Command-Buffer-Rendered-Texture(命令缓冲渲染贴图)
    /// 管理各种基于命令缓冲制作的纹理，可用于角色头像，UI特效等。 
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MCBRTFactory : MonoBehaviour
    {
        /// <summary>
        /// Request bag passed to RenderEx. GetTexture overwrites cameraPos, vMatrix and pMatrix for
        /// Orthographic and Perspective, and the matrices for CustomCamera; Custom keeps the
        /// caller's matrices. It also divides pMatrix.m00 by width/height, so one instance should
        /// not be submitted twice without resetting the matrices.
        /// </summary>
        public class CBRTData : IActionObjectPool
        {
            /// <summary>
            /// Read by GetTexture to choose matrices, camera position and antialiasing.
            /// </summary>
            public CameraMode cameraModel = CameraMode.Orthographic;
            /// <summary>
            /// Width and height must both be above zero, or RenderEx logs an error and returns
            /// null; their ratio also scales the projection.
            /// </summary>
            public int width = 0;
            public int height = 0;
            /// <summary>
            /// When true the texture gets a 32-bit depth buffer, otherwise none.
            /// </summary>
            public bool zTestOn = false;
            /// <summary>
            /// When true the queue stops after its first draw until UpdateRenderers calls
            /// SetStop(false).
            /// </summary>
            public bool isOneFrame = false;
            /// <summary>
            /// Outline and bloom run only at Middle quality or higher and only when a
            /// single-channel format is supported.
            /// </summary>
            public bool isEnablePostEffect = false;
            /// <summary>
            /// Must be supported by the device, checked in ParameterValid.
            /// </summary>
            public RenderTextureFormat format = RenderTextureFormat.ARGB32;
            public Matrix4x4 vMatrix = new Matrix4x4();
            public Matrix4x4 pMatrix = new Matrix4x4();
            /// <summary>
            /// Never drawn directly: Init draws with copies of it, one shared copy or one per
            /// renderer. RenderEx builds it from replaceShader when it is null.
            /// </summary>
            public Material replaceMaterial = null;
            /// <summary>
            /// Pass index handed to DrawRenderer for every main draw.
            /// </summary>
            public int shaderPass = 0;
            public bool replaceWithOneMaterial = false;
            /// <summary>
            /// Must be non-null and non-empty; Init drops null entries and entries without a shared
            /// material.
            /// </summary>
            public Renderer[] renderers = null;
            public Projector[] projectors = null;
            /// <summary>
            /// Texture property name set on projectors and the graphic; an empty string skips both.
            /// </summary>
            public string property = string.Empty;
            /// <summary>
            /// Skipped when its material name begins with the Default prefix.
            /// </summary>
            public Graphic graphic = null;
            public RawImage[] images = null;
            public RawImage image = null;
            public Shader replaceShader = null;
            /// <summary>
            /// Selects a transparent clear instead of opaque black.
            /// </summary>
            public bool isColorAllClear = false;
            /// <summary>
            /// Written to each outline renderer as _CameraPos; in CustomCamera mode it also places
            /// the render camera.
            /// </summary>
            public Vector3 cameraPos = Vector3.zero;
            public Quaternion cameraRot = Quaternion.identity;

            /// <summary>
            /// Restores every field to its declared default; Release calls it when the object goes
            /// back to a pool.
            /// </summary>
            public virtual void Reset()
            {
                cameraModel = CameraMode.Orthographic;
                width = 0;
                height = 0;
                zTestOn = false;
                isOneFrame = false;
                isEnablePostEffect = false;
                format = RenderTextureFormat.ARGB32;
                vMatrix = new Matrix4x4();
                pMatrix = new Matrix4x4();
                replaceMaterial = null;
                shaderPass = 0;
                replaceWithOneMaterial = false;
                renderers = null;
                projectors = null;
                property = string.Empty;
                graphic = null;
                images = null;
                image = null;
                replaceShader = null;
                isColorAllClear = false;

                cameraPos = Vector3.zero;
                cameraRot = Quaternion.identity;
            }

            public virtual void Get()
            {
            }

            public virtual void Destory()
            {
            }

            public virtual void Release()
            {
                Reset();
            }
        }

        /// <summary>
        /// One render texture together with its draw list and owned materials. JoinCBRTQueue
        /// assigns the texture, Init fills it from a CBRTData, Execute draws it each frame,
        /// Reset(true) frees the texture so a null renderTexture marks the slot free, and Release
        /// returns its pooled collections, after which it must be removed from the list.
        /// </summary>
        public class CBRTQuene
        {
            /// <summary>
            /// Exact string match against the outline list; both the outline pass and
            /// ProcessOutlinePos use it, so they select the same renderers.
            /// </summary>
            public static bool filterOutlineMatRT(string str)
            {
                for (var i = 0; i < _outLineMatRTFilterString.Count; i++)
                {
                    if (_outLineMatRTFilterString[i] == str)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Set from the texture in JoinCBRTQueue; Execute does nothing while it is false.
            /// </summary>
            public bool isValid;
            public bool isOneFrame = false;
            public bool isEnablePostEffect = false;
            public bool isColorAllClear = false;

            /// <summary>
            /// Stays null when no single-channel format is supported, which makes drawPostEffect
            /// return early.
            /// </summary>
            public RenderTextureFormat? postRTFormat;
            public RenderTexture renderTexture;
            public List<Renderer> renderers;
            /// <summary>
            /// Keys are indexes into renderers, mapping each to the replacement material it is
            /// drawn with.
            /// </summary>
            public Dictionary<int, Material> materialDict;
            /// <summary>
            /// Material copies owned by this queue; Reset and Release destroy them.
            /// </summary>
            public List<Material> tmpMaterials;
            public Matrix4x4 vMatrix;
            public Matrix4x4 pMatrix;
            public bool useOneMaterial;
            public int shaderPass = 0;


            /// <summary>
            /// Bit i is set when renderers[i] is a particle renderer with a trail material; for
            /// [mesh, trailed particles] the mask is binary 10, i.e. 2.
            /// </summary>
            public ulong particleTrailMask = 0;


            public Vector3 cameraPos = Vector3.zero;

            private Renderer _tmpRenderer;
            private Material _tmpMaterial;
            private bool _isStop = false;

            /// <summary>
            /// Both collections come from pools and go back to them in Release.
            /// </summary>
            public CBRTQuene()
            {
                renderers = MListPool<Renderer>.Get();
                materialDict = MDictionaryPool<int, Material>.Get();
            }

            /// <summary>
            /// Expects data.renderers to be non-null, which RenderEx checks. It appends rather than
            /// clears, relying on JoinCBRTQueue having reset a reused slot.
            /// </summary>
            public void Init(CBRTData data)
            {
                isOneFrame = data.isOneFrame;
                isEnablePostEffect = data.isEnablePostEffect;
                if (isEnablePostEffect)
                {
                    // Tries RHalf, then RFloat, then R16; a device supporting only R16 gets R16,
                    // and one supporting none disables the post pass.
                    if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RHalf))
                        postRTFormat = RenderTextureFormat.RHalf;
                    else if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RFloat))
                        postRTFormat = RenderTextureFormat.RFloat;
                    else if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.R16))
                        postRTFormat = RenderTextureFormat.R16;
                    else postRTFormat = null;
                }

                for (var i = 0; i < data.renderers.Length; i++)
                {
                    if (data.renderers[i] != null && data.renderers[i].sharedMaterial != null)
                        renderers.Add(data.renderers[i]);
                }

                vMatrix = data.vMatrix;
                pMatrix = data.pMatrix;
                useOneMaterial = data.replaceWithOneMaterial;
                shaderPass = data.shaderPass;
                isColorAllClear = data.isColorAllClear;

                cameraPos = data.cameraPos;

                // Unity object truthiness, so a destroyed material also counts as absent.
                if (data.replaceMaterial)
                {
                    // One copy serves every index: with three renderers the dictionary maps 0, 1
                    // and 2 to the same copy and tmpMaterials holds one entry.
                    if (useOneMaterial)
                    {
                        var tex = new Material(data.replaceMaterial);
                        if (tmpMaterials == null)
                        {
                            tmpMaterials = MListPool<Material>.Get();
                        }

                        tmpMaterials.Add(tex);
                        for (int i = 0, count = renderers.Count; i < count; i++)
                        {
                            materialDict.Add(i, tex);
                        }
                    }
                    else
                    {
                        // Each renderer gets its own copy carrying its shared material's property
                        // values, so the replacement keeps per-object settings.
                        for (int i = 0, count = renderers.Count; i < count; i++)
                        {
                            var r = renderers[i];
                            var tmpMat = new Material(data.replaceMaterial);

                            if (tmpMaterials == null)
                            {
                                tmpMaterials = MListPool<Material>.Get();
                            }

                            tmpMaterials.Add(tmpMat);
                            if (r && r.sharedMaterial)
                            {
                                tmpMat.CopyPropertiesFromMaterial(r.sharedMaterial);
                            }

                            materialDict.Add(i, tmpMat);
                        }
                    }
                }

                // Built after filtering, so bit positions match indexes in renderers, not in
                // data.renderers.
                for (var i = 0; i < renderers.Count; i++)
                {
                    var r = renderers[i] as ParticleSystemRenderer;
                    if (r != null && r.trailMaterial != null)
                    {
                        particleTrailMask |= (1u << i);
                    }
                }
            }

            public void SetStop(bool flag)
            {
                _isStop = flag;
            }

            /// <summary>
            /// Called once per queue from OnPreRender; the quality grade is read each frame, so
            /// lowering it drops the post pass without rebuilding the queue.
            /// </summary>
            public void Execute(CommandBuffer cbrtBuffer, MBloomSetting bloomSetting, Material bloomMat,
                Material uberMat,
                Material outlineMat)
            {
                if (!isValid || _isStop)
                {
                    return;
                }

                draw(cbrtBuffer);
                var quality = MQualityGradeSetting.GetCurGradeType();
                if (isEnablePostEffect && quality >= QualityGradeType.Middle)
                {
                    drawPostEffect(cbrtBuffer, bloomSetting, bloomMat, uberMat, outlineMat);
                }
            }

            /// <summary>
            /// The command buffer is shared by all queues, so it is cleared first to stop the
            /// previous queue's commands from replaying here, then executed immediately.
            /// </summary>
            private void draw(CommandBuffer cbrtBuffer)
            {
                if (renderers == null || renderers.Count == 0)
                {
                    MSingleton<MDebug>.singleton.AddWarningLog(
                        "这是个空CBRT，因此不会进行渲染, 如果你看到了这条消息，说明RT可能没有正常释放，或者没有renderer会被渲染到");
                    return;
                }


                cbrtBuffer.Clear();
                // 渲染队列中的所有物体到渲染贴图上
                cbrtBuffer.SetRenderTarget(renderTexture);
                // isColorAllClear picks a transparent clear; otherwise the texture is cleared to
                // opaque black.
                var c = isColorAllClear ? Color.clear : Color.black;
                cbrtBuffer.ClearRenderTarget(true, true, c);
                cbrtBuffer.SetViewProjectionMatrices(vMatrix, pMatrix);


                for (int i = 0; i < renderers.Count; i++)
                {
                    _tmpRenderer = renderers[i];
                    // 如果有使用替换材质则将所有物体渲染为替换材质标记的颜色。
                    if (_tmpRenderer && _tmpRenderer.enabled)
                    {
                        // Replacement material comes first, the renderer's shared material second;
                        // a renderer with neither is logged and removed.
                        if (materialDict.TryGetValue(i, out _tmpMaterial) && _tmpMaterial)
                        {
                            // Draws submesh 0 with the chosen pass.
                            cbrtBuffer.DrawRenderer(_tmpRenderer, _tmpMaterial, 0, shaderPass);
                            TryDrawParticleTrail(i, cbrtBuffer, _tmpRenderer);
                        }
                        else if (_tmpRenderer.sharedMaterial)
                        {
                            cbrtBuffer.DrawRenderer(_tmpRenderer, _tmpRenderer.sharedMaterial, 0, shaderPass);
                            TryDrawParticleTrail(i, cbrtBuffer, _tmpRenderer);
                        }
                        else
                        {
                            // Parent and grandparent names are gathered only so the log can locate
                            // the renderer in the hierarchy.
                            var parentName = "";
                            var parentparentName = "";
                            if (_tmpRenderer.transform != null && _tmpRenderer.transform.parent != null)
                            {
                                parentName = _tmpRenderer.transform.parent.name;
                                if (_tmpRenderer.transform.parent.parent != null)
                                {
                                    parentparentName = _tmpRenderer.transform.parent.parent.name;
                                }
                            }

                            MSingleton<MDebug>.singleton.AddErrorLogF(
                                "{0},Parent:{1}, ParentParent:{2} 没有默认材质，不会进行绘制！将从队列中移除。", _tmpRenderer,
                                parentName, parentparentName);
                            // Decrementing i makes the loop visit the renderer that shifted into
                            // the removed slot.
                            renderers.RemoveAt(i--);
                        }
                    }
                }


                Graphics.ExecuteCommandBuffer(cbrtBuffer);

                //渲染一帧后停止渲染
                if (isOneFrame)
                {
                    // Execute checks this flag first, so later frames skip the queue entirely.
                    _isStop = true;
                }
            }


            /// <summary>
            /// The mask gives a cheap skip; the trail material is checked again because it may have
            /// been cleared since the mask was built. The trail is drawn from submesh 1 with the
            /// default pass.
            /// </summary>
            private void TryDrawParticleTrail(int i, CommandBuffer cbrtBuffer, Renderer tmpRenderer)
            {
                if ((particleTrailMask & (1u << i)) == 0) return;
                var particleRenderer = tmpRenderer as ParticleSystemRenderer;
                if (particleRenderer != null && particleRenderer.trailMaterial != null)
                {
                    cbrtBuffer.DrawRenderer(tmpRenderer, particleRenderer.trailMaterial,1);
                }
            }

            /// <summary>
            /// Draws outline renderers into a temporary single-channel texture, hands it to the
            /// uber material with bloom parameters, then blits renderTexture through the uber
            /// material into a temporary and copies it back. Both temporaries are released before
            /// returning.
            /// </summary>
            private void drawPostEffect(CommandBuffer cbrtBuffer, MBloomSetting bloomSetting, Material bloomMat,
                Material uberMat,
                Material outLineMat)
            {
                if (renderTexture)
                {
                    if (renderers == null || renderers.Count == 0)
                    {
                        MSingleton<MDebug>.singleton.AddWarningLog(
                            "这是个空CBRT，因此不会进行渲染, 如果你看到了这条消息，说明RT可能没有正常释放，或者没有renderer会被渲染到");
                        return;
                    }

                    // Nothing below can run without a single-channel format.
                    if (!postRTFormat.HasValue) return;

                    //描边
                    var outLineRenderTex = RenderTexture.GetTemporary(renderTexture.width, renderTexture.height, 16,
                        postRTFormat.Value);
                    outLineRenderTex.name = "OutLineRenderTex";

                    cbrtBuffer.Clear();
                    cbrtBuffer.SetRenderTarget(outLineRenderTex);

                    cbrtBuffer.ClearRenderTarget(true, true, Color.black);
                    cbrtBuffer.SetViewProjectionMatrices(vMatrix, pMatrix);

                    //先根据渲染描边颜色
                    for (int i = 0; i < renderers.Count; i++)
                    {
                        if (renderers[i] && renderers[i].enabled && renderers[i].sharedMaterial &&
                            filterOutlineMatRT(renderers[i].sharedMaterial.name))
                        {
                            // Every matching renderer is drawn with the one shared outline
                            // material, not its own.
                            cbrtBuffer.DrawRenderer(renderers[i], outLineMat);
                        }
                    }

                    // Executed now so the outline texture is filled before the uber material
                    // samples it.
                    Graphics.ExecuteCommandBuffer(cbrtBuffer);

                    //给当前材质传入描边颜色贴图
                    uberMat.SetTexture(MPostUber._OutlineTexID, outLineRenderTex);

                    bloomSetting.UpdateBloomParams(uberMat, bloomMat, renderTexture.width,
                        renderTexture.height);
                    bloomSetting.DrawBloomPyramid(MShaderPropertyID.BloomTex, uberMat, bloomMat, renderTexture);

                    // The uber pass writes to a separate texture and is copied back, so it never
                    // reads and writes the same texture.
                    var tmp = RenderTexture.GetTemporary(renderTexture.width, renderTexture.height, 0,
                        RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default, 1);
                    tmp.filterMode = FilterMode.Bilinear;
                    tmp.wrapMode = TextureWrapMode.Clamp;
                    Graphics.Blit(renderTexture, tmp, uberMat);
                    Graphics.Blit(tmp, renderTexture);
                    RenderTexture.ReleaseTemporary(tmp);
                    RenderTexture.ReleaseTemporary(outLineRenderTex);
                }
            }

            // 回归对象池， 但是不销毁对象池。
            public void Reset(bool releaseRT = true)
            {
                // With releaseRT false, as in a non-merging UpdateRenderers, the texture,
                // validity, stop flag and camera position are kept while the draw list, materials
                // and trail mask are cleared, so the same texture is redrawn with new content.
                if (releaseRT && renderTexture)
                {
                    RenderTexture.ReleaseTemporary(renderTexture);
                    renderTexture = null;
                    isValid = false;
                    isOneFrame = false;
                    isEnablePostEffect = false;
                    _isStop = false;
                    cameraPos = Vector3.zero;
                }

                if (materialDict != null)
                {
                    materialDict.Clear();
                }

                if (tmpMaterials != null)
                {
                    for (int i = 0; i < tmpMaterials.Count; i++)
                    {
                        if (tmpMaterials[i])
                        {
                            // Only queue-owned copies are destroyed; renderers' shared materials
                            // are left alone.
                            GameObject.Destroy(tmpMaterials[i]);
                        }
                    }

                    tmpMaterials.Clear();
                }

                if (renderers != null)
                {
                    renderers.Clear();
                }

                useOneMaterial = false;
                shaderPass = 0;

                particleTrailMask = 0;
            }

            // 销毁对象池中的对象
            public void Release()
            {
                if (renderTexture)
                {
                    RenderTexture.ReleaseTemporary(renderTexture);
                    renderTexture = null;
                    isValid = false;
                    isOneFrame = false;
                    isEnablePostEffect = false;
                    _isStop = false;
                }

                if (materialDict != null)
                {
                    materialDict.Clear();
                    MDictionaryPool<int, Material>.Release(materialDict);
                    materialDict = null;
                }

                if (tmpMaterials != null)
                {
                    foreach (var material in tmpMaterials)
                    {
                        Destroy(material);
                    }

                    MListPool<Material>.Release(tmpMaterials);
                    tmpMaterials = null;
                }

                if (renderers != null)
                {
                    MListPool<Renderer>.Release(renderers);
                    renderers = null;
                }
            }

            /// <summary>
            /// Shared-material names that receive an outline and _CameraPos.
            /// </summary>
            private static List<string> _outLineMatRTFilterString = new List<string>()
                {
                    "PlayerUI", "MonsterUI", "MonsterMsoeUI"
                }
            ;
        }

        /// <summary>
        /// GetTexture handles Orthographic, Perspective and CustomCamera; Custom falls through and
        /// keeps the matrices supplied in the data.
        /// </summary>
        public enum CameraMode : byte
        {
            Orthographic,
            Perspective,
            Custom,
            CustomCamera
        }

        /// <summary>
        /// Fixed matrices: the 2D pair serves Orthographic, the 3D pair serves Perspective, and
        /// PMATRIX3D also serves CustomCamera. Matrix4x4 is a struct, so the m00 division in
        /// GetTexture changes only the copy in the data.
        /// </summary>
        public static readonly Matrix4x4 VMATRIX2D = new Matrix4x4(
            new Vector4(1f, 0f, 0f, 0f),
            new Vector4(0f, 1f, 0f, 0f),
            new Vector4(0f, 0f, -1f, 0f),
            new Vector4(0f, 0f, 0f, 1f)
        );

        public static readonly Matrix4x4 VMATRIX3D = new Matrix4x4(
            new Vector4(1f, 0f, 0f, 0f),
            new Vector4(0f, 0.9925463f, 0.1218695f, 0f),
            new Vector4(0f, 0.1218695f, -0.9925461f, 0f),
            new Vector4(0f, -1.092744f, -3.408579f, 1f)
        );

        public static readonly Matrix4x4 PMATRIX2D = new Matrix4x4(
            new Vector4(1f, 0f, 0f, 0f),
            new Vector4(0f, 1f, 0f, 0f),
            new Vector4(0f, 0f, -0.2f, 0f),
            new Vector4(0f, 0f, 0f, 1f)
        );

        public static readonly Matrix4x4 PMATRIX3D = new Matrix4x4(
            new Vector4(2.414213f, 0f, 0f, 0f),
            new Vector4(0f, 2.414213f, 0f, 0f),
            new Vector4(0f, 0f, -1.061856f, -1f),
            new Vector4(0f, 0f, -0.6185567f, 0f)
        );

        /// <summary>
        /// Stored as cameraPos in Perspective mode, so outline renderers receive it as _CameraPos.
        /// </summary>
        public static readonly Vector3 cameraPerspectivePos = new Vector3(0, 1.5f, -3.25f);

        /// <summary>
        /// Texture names follow prefix_index_widthxheight, e.g. Factory RT_0_256x256.
        /// </summary>
        private const string RTPREFIX = "Factory RT";
        private const string DEFAULTMAT = "Default";

        public static MCBRTFactory Instance => _Instance;

        public MoonSerializable.MCreatureLightData creatureLightData;

        /// <summary>
        /// When more than 16 queues exist after a frame, ReleaseEmpty prunes the free ones; 17
        /// queues with 5 free leave 12.
        /// </summary>
        private int _GCThreshold = 16;
        public MBloomSetting _bloomSetting = new MBloomSetting();
        public MColorGradingSetting _colorGradingSetting = new MColorGradingSetting();

        private static MCBRTFactory _Instance;
        private LoadCallBack _onUIDataLoaded;
        private Camera _renderCamera;
        /// <summary>
        /// Entries with a null renderTexture are free slots that JoinCBRTQueue reuses.
        /// </summary>
        private List<CBRTQuene> _temporaryCBRTs;
        private Material _uberMat;
        private Material _bloomMat;
        private Material _lutMat;
        private Material _outlineMat;

        /// <summary>
        /// Scratch reference reused by UpdateRenderers.
        /// </summary>
        private CBRTQuene _tmpCBRT;

        //渲染队列命令缓冲
        private CommandBuffer _cbrtBuffer;

        /// <summary>
        /// Creates the list at construction so it exists before Awake or any public call.
        /// </summary>
        public MCBRTFactory()
        {
            _temporaryCBRTs = new List<CBRTQuene>();
        }

        /// <summary>
        /// Configures the camera, creates post-effect materials, starts the async light-data load,
        /// creates the shared buffer and registers this factory as Instance when none exists.
        /// </summary>
        private void Awake()
        {
            _renderCamera = GetComponent<Camera>();
            _renderCamera.orthographicSize = 2.5f;
            _renderCamera.aspect = 1;
            _renderCamera.rect = new Rect(0, 0, 0.1f, 0.1f); //不参与正常渲染
            initPostEffect();
            _onUIDataLoaded = onUIDataLoaded;
            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<ScriptableObject>("SceneEnviroData/cl_rt_common",
                ".asset", _onUIDataLoaded);
            _cbrtBuffer = new CommandBuffer {name = "CBRT Buffer"};

            // Attach looks the component up on this same camera, so Instance becomes a factory on
            // this object.
            if (!_Instance) Attach(_renderCamera);
        }

        /// <summary>
        /// Unity calls this only while the camera is enabled, which Get turns on. Free slots are
        /// visited too but return at once because isValid is false.
        /// </summary>
        private void OnPreRender()
        {
            for (int i = 0, count = _temporaryCBRTs.Count; i < count; i++)
            {
                _temporaryCBRTs[i].Execute(_cbrtBuffer, _bloomSetting, _bloomMat, _uberMat,_outlineMat);
            }

            // Pruning runs after drawing so no queue is removed mid-loop.
            if (_temporaryCBRTs.Count > _GCThreshold)
            {
                ReleaseEmpty();
            }
        }

        /// <summary>
        /// Releases every queue and its textures, disposes the buffer and destroys the post
        /// materials, then clears Instance so a later factory can register.
        /// </summary>
        private void OnDestroy()
        {
            ReleaseAll();
            if (_cbrtBuffer != null)
            {
                _cbrtBuffer.Dispose();
                _cbrtBuffer = null;
            }

            destroyPostEffect();

            _Instance = null;
        }

        /// <summary>
        /// Other asset types are ignored; a light-data asset is stored and its colors and
        /// reflection map are set as global shader values visible to every material.
        /// </summary>
        private void onUIDataLoaded(Object obj, object cbObj, uint taskId)
        {
            if (obj != null)
            {
                var lightData = obj as MCreatureLightData;
                if (lightData != null)
                {
                    creatureLightData = lightData;
                    Shader.SetGlobalColor("_ROUICLightColor0", creatureLightData.mainLightColor);
                    Shader.SetGlobalColor("_ROUICBackColor", creatureLightData.backLightColor);
                    Shader.SetGlobalColor("_ROUICAmbientColor", creatureLightData.ambientColor);
                    Shader.SetGlobalTexture("_ReflectionTex", creatureLightData.reflectMap);
                }
            }
        }

        /// <summary>
        /// Fixed bloom strength and threshold; colour grading is off and the post-colour path on
        /// for the uber material, and the LUT is bound to it.
        /// </summary>
        private void initPostEffect()
        {
            _bloomSetting.intensity = 3f;
            _bloomSetting.threshold = 1.0f;
            _uberMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/PostFXUIUber");
            _bloomMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Bloom");
            _lutMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Lut2D");
            _outlineMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/Rpl_OutlineRT");
            _uberMat.DisableKeyword("FX_COLORGRAD");
            _uberMat.EnableKeyword("FX_POSTCOLOR");
            _colorGradingSetting.SetLut(_uberMat, _lutMat);
        }

        /// <summary>
        /// Each material goes back through the loader that created it, then the LUT is destroyed.
        /// </summary>
        private void destroyPostEffect()
        {
            if (_uberMat)
            {
                MSingleton<MResLoader>.singleton.DestroyMat(_uberMat, true);
                _uberMat = null;
            }

            if (_bloomMat)
            {
                MSingleton<MResLoader>.singleton.DestroyMat(_bloomMat, true);
                _bloomMat = null;
            }

            if (_lutMat)
            {
                MSingleton<MResLoader>.singleton.DestroyMat(_lutMat, true);
                _lutMat = null;
            }

            if (_outlineMat)
            {
                MSingleton<MResLoader>.singleton.DestroyMat(_outlineMat, true);
                _outlineMat = null;
            }

            _colorGradingSetting.DestroyLut();
        }

        /// <summary>
        /// Takes a temporary texture with bilinear filtering and clamped wrapping, attaches it to a
        /// queue and enables the camera; after a join the list is never empty, so the camera is
        /// always switched on.
        /// </summary>
        private CBRTQuene Get(CBRTData data, int depthBuffer = 0, int antialising = 1)
        {
            RenderTexture tmp = RenderTexture.GetTemporary(
                data.width,
                data.height,
                depthBuffer,
                data.format,
                RenderTextureReadWrite.Default,
                antialising
            );
            tmp.filterMode = FilterMode.Bilinear;
            tmp.wrapMode = TextureWrapMode.Clamp;
            var quene = JoinCBRTQueue(tmp);

            _renderCamera.enabled = _temporaryCBRTs.Count > 0;
            return quene;
        }

        /// <summary>
        /// Writes pos as _CameraPos into the property block of each outline-filtered renderer,
        /// keeping its other block values by reading the block first. A zero position, as
        /// Orthographic sets, skips the loop. The pooled block is cleared before it goes back.
        /// </summary>
        private void ProcessOutlinePos(Renderer[] renderers, Vector3 pos)
        {
            if (renderers != null && pos != Vector3.zero)
            {
                for (var i = 0; i < renderers.Length; i++)
                {
                    if (renderers[i] && renderers[i].enabled && renderers[i].sharedMaterial &&
                        CBRTQuene.filterOutlineMatRT(renderers[i].sharedMaterial.name))
                    {
                        var block = MCommonObjectPool<MaterialPropertyBlock>.Get();
                        renderers[i].GetPropertyBlock(block);
                        block.SetVector("_CameraPos", pos);
                        renderers[i].SetPropertyBlock(block);
                        block.Clear();
                        MCommonObjectPool<MaterialPropertyBlock>.Release(block);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the matrices by mode, then divides m00 by the aspect: 512x256 gives 2.0, so
        /// PMATRIX3D's m00 of 2.414213 becomes about 1.2071. The float cast stops integer division
        /// from truncating the ratio.
        /// </summary>
        private RenderTexture GetTexture(CBRTData data)
        {
            var depth = data.zTestOn ? 32 : 0;
            float ratio = (float) data.width / data.height;
            int antialiasing = 1;
            // Zero camera position here means ProcessOutlinePos does nothing for orthographic
            // requests.
            if (data.cameraModel == CameraMode.Orthographic)
            {
                data.cameraPos = Vector3.zero;
                data.vMatrix = VMATRIX2D;
                data.pMatrix = PMATRIX2D;
            }
            else if (data.cameraModel == CameraMode.Perspective)
            {
                data.cameraPos = cameraPerspectivePos;
                data.vMatrix = VMATRIX3D;
                data.pMatrix = PMATRIX3D;
                // Quality levels above 1 request 2x multisampling.
                if (MQualityGradeSetting.GetCurLevel() > 1)
                {
                    antialiasing = 2;
                }
            }
            else if (data.cameraModel == CameraMode.CustomCamera)
            {
                // Moves the factory's own camera and takes its view matrix, so successive
                // CustomCamera requests reposition the shared camera.
                _renderCamera.transform.localPosition = data.cameraPos;
                _renderCamera.transform.localRotation = data.cameraRot;
                data.vMatrix = _renderCamera.worldToCameraMatrix;
                data.pMatrix = PMATRIX3D;
                
                if (MQualityGradeSetting.GetCurLevel() > 1)
                {
                    antialiasing = 2;
                }
            }
            
            ProcessOutlinePos(data.renderers, data.cameraPos);
            data.pMatrix.m00 /= ratio;
            // Texture allocation and queue joining happen before Init fills the queue from the
            // adjusted data.
            var tmp = Get(data, depth, antialiasing);
            tmp.Init(data);
            return tmp.renderTexture;
        }

        /// <summary>
        /// Matches by reference; an unknown or null texture yields null.
        /// </summary>
        private CBRTQuene GetExistCBRT(RenderTexture rt)
        {
            for (int i = 0, count = _temporaryCBRTs.Count; i < count; i++)
            {
                if (_temporaryCBRTs[i].renderTexture == rt)
                {
                    return _temporaryCBRTs[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Reuses the first free slot after resetting it; otherwise appends a new queue. The name
        /// index differs by path: reusing slot 0 gives _0, while the first queue appended to an
        /// empty list gives _1 because the count is read after Add.
        /// </summary>
        private CBRTQuene JoinCBRTQueue(RenderTexture rt)
        {
            CBRTQuene cbrt = null;
            for (int i = 0, count = _temporaryCBRTs.Count; i < count; i++)
            {
                if (_temporaryCBRTs[i].renderTexture == null)
                {
                    rt.name = string.Format("{0}_{1}_{2}x{3}", RTPREFIX, i, rt.width, rt.height);
                    cbrt = _temporaryCBRTs[i];
                    cbrt.Reset();
                    cbrt.renderTexture = rt;
                    // Unity object truthiness sets isValid when the texture exists.
                    cbrt.isValid = rt;
                    return cbrt;
                }
            }

            cbrt = new CBRTQuene()
            {
                renderTexture = rt,
                isValid = rt
            };
            _temporaryCBRTs.Add(cbrt);
            rt.name = string.Format("{0}_{1}_{2}x{3}", RTPREFIX, _temporaryCBRTs.Count, rt.width, rt.height);
            return cbrt;
        }

        /// <summary>
        /// Rejects a null or empty renderer array silently and logs an error for an unsupported
        /// format.
        /// </summary>
        private bool ParameterValid(RenderTextureFormat format, Renderer[] renderers)
        {
            if (renderers == null || renderers.Length == 0)
            {
                return false;
            }

            if (!SystemInfo.SupportsRenderTextureFormat(format))
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("{0} is unsupported in my device!", format);
                return false;
            }
            return true;
        }

        #region public func 公共方法

        /// <summary>
        /// 附加到摄像机上，用于渲染状态管理。
        /// </summary>
        /// <returns></returns>
        public static MCBRTFactory Attach(Camera camera)
        {
            // Reuses a factory already on the camera and adds one only when none is present, then
            // records it as Instance.
            _Instance = camera.GetComponent<MCBRTFactory>();
            if (!_Instance)
            {
                _Instance = camera.gameObject.AddComponent<MCBRTFactory>();
            }

            return _Instance;
        }


        /// <summary>
        /// 更改某渲染纹理所渲染的队列，使用替换着色器渲染并返回渲染队列（如果没有指定替换材质，将为每个渲染器生成着色器相同的材质。）
        /// </summary>
        /// <param name="rt">渲染贴图</param>
        /// <param name="replaceShader">替换着色器</param>
        /// <param name="renderers">渲染队列</param>
        public void UpdateRenderers(RenderTexture rt, Shader replaceShader = null, params Renderer[] renderers)
        {
            // The temporary material is used as a single shared replacement; the queue keeps only
            // copies, so it is destroyed right after.
            Material tmpMat = null;
            if (replaceShader != null)
            {
                tmpMat = new Material(replaceShader);
            }

            UpdateRenderers(rt, false, renderers, tmpMat, tmpMat != null, 0);
            Destroy(tmpMat);
        }


        /// <summary>
        /// 更改某渲染纹理所渲染的队列，使用替换材质渲染并返回渲染队列
        /// </summary>
        /// <param name="rt">渲染贴图</param>
        /// <param name="replaceMaterial">替换材质</param>
        /// <param name="renderers">渲染队列</param>
        public void UpdateRenderers(RenderTexture rt, Material replaceMaterial = null, params Renderer[] renderers)
        {
            // Replaces rather than merges, and shares one replacement material when one is given.
            UpdateRenderers(rt, false, renderers, replaceMaterial, replaceMaterial != null);
        }


        /// <summary>
        ///  更改某渲染纹理所渲染的队列，使用替换材质渲染并返回渲染队列
        /// </summary>
        public void UpdateRenderers(RenderTexture rt, bool merge, Renderer[] renderers, Material replaceMaterial,
            bool useOneMaterial, int shaderPass = 0)
        {
            // An unknown texture leaves everything unchanged.
            if (renderers == null)
                return;
            _tmpCBRT = GetExistCBRT(rt);
            if (_tmpCBRT != null)
            {
                if (!merge)
                {
                    // Without merge the old draw list and owned materials are cleared while the
                    // texture stays allocated.
                    _tmpCBRT.Reset(false);
                }

                _tmpCBRT.shaderPass = shaderPass;
                // Replacement materials go only to indexes from oldCount on: merging 3 renderers
                // into 2 assigns indexes 2 to 4.
                int oldCount = _tmpCBRT.renderers.Count;

                ProcessOutlinePos(renderers,_tmpCBRT.cameraPos);
                // Unlike Init, nulls and renderers without a shared material are appended too;
                // draw skips null ones and removes those with no material.
                _tmpCBRT.renderers.AddRange(renderers);

                if (replaceMaterial)
                {
                    if (useOneMaterial)
                    {
                        var tmpMat = new Material(replaceMaterial);
                        if (_tmpCBRT.tmpMaterials == null)
                        {
                            _tmpCBRT.tmpMaterials = MListPool<Material>.Get();
                        }

                        _tmpCBRT.tmpMaterials.Add(tmpMat);
                        for (int i = oldCount, count = _tmpCBRT.renderers.Count; i < count; i++)
                        {
                            if (!_tmpCBRT.materialDict.ContainsKey(i))
                            {
                                _tmpCBRT.materialDict.Add(i, tmpMat);
                            }
                        }
                    }
                    else
                    {
                        if (_tmpCBRT.tmpMaterials == null)
                        {
                            _tmpCBRT.tmpMaterials = MListPool<Material>.Get();
                        }

                        for (int i = oldCount, count = _tmpCBRT.renderers.Count; i < count; i++)
                        {
                            if (!_tmpCBRT.materialDict.ContainsKey(i))
                            {
                                var r = _tmpCBRT.renderers[i];
                                var tmpMat = new Material(replaceMaterial);
                                if (r && r.sharedMaterial)
                                {
                                    tmpMat.CopyPropertiesFromMaterial(r.sharedMaterial);
                                }

                                _tmpCBRT.tmpMaterials.Add(tmpMat);
                                _tmpCBRT.materialDict.Add(i, tmpMat);
                            }
                        }
                    }
                }

                
                // Rebuilt over the whole list, since indexes may have changed after a reset.
                _tmpCBRT.particleTrailMask = 0;
                for (var i = 0; i < _tmpCBRT.renderers.Count; i++)
                {
                    var r = _tmpCBRT.renderers[i] as ParticleSystemRenderer;
                    if (r != null && r.trailMaterial != null)
                    {
                        _tmpCBRT.particleTrailMask |= (1u << i);
                    }
                }

                // Restarts one-frame queues so the new content is drawn.
                _tmpCBRT.SetStop(false);
            }
        }


        /// <summary>
        /// 释放指定渲染贴图所在的渲染队列，以允许被复用
        /// </summary>
        /// <param name="rt">目标渲染贴图</param>
        public void Release(RenderTexture rt)
        {
            // A null texture is ignored. The matching queue's texture goes back to the temporary
            // pool and the slot stays listed for reuse, so the caller's reference must not be used
            // afterwards.
            if (rt == null) return;
            for (int i = 0, count = _temporaryCBRTs.Count; i < count; i++)
            {
                var cbrt = _temporaryCBRTs[i];
                if (cbrt.renderTexture == rt)
                {
                    cbrt.Reset();
                    return;
                }
            }
        }


        /// <summary>
        /// 释放队列中无效的rt队列
        /// </summary>
        public void ReleaseEmpty()
        {
            // Iterates backwards so RemoveAt does not skip the entry that shifts down.
            for (int i = _temporaryCBRTs.Count - 1; i >= 0; i--)
            {
                var cbrt = _temporaryCBRTs[i];
                if (cbrt.renderTexture == null)
                {
                    _temporaryCBRTs[i].Release();
                    _temporaryCBRTs.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// 释放对象池中所有CBRT缓存，将会销毁对象池的所有对象！
        /// </summary>
        public void ReleaseAll()
        {
            // Unlike ReleaseEmpty this also frees active queues, so every texture handed out
            // becomes invalid.
            for (int i = _temporaryCBRTs.Count - 1; i >= 0; i--)
            {
                _temporaryCBRTs[i].Release();
                _temporaryCBRTs.RemoveAt(i);
            }
        }


        /// <summary>
        /// Returns null when the renderers, format or size are invalid; otherwise builds the
        /// texture and binds it to every target given in the data.
        /// </summary>
        public RenderTexture RenderEx(CBRTData data)
        {
            if (!ParameterValid(data.format, data.renderers))
            {
                return null;
            }

            if (data.width <= 0 || data.height <= 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("CBRT Render width and height must large then zero!");
                return null;
            }

            if (data.replaceShader != null)
            {
                //渲染队列中都是替换材质
                if (data.replaceMaterial == null)
                {
                    data.replaceMaterial = new Material(data.replaceShader);
                }
            }

            var tex = GetTexture(data);

            if (tex)
            {
                // Every projector material gets the texture under the property name.
                if (data.projectors != null && data.property != string.Empty)
                {
                    //投影器使用tex
                    foreach (var item in data.projectors)
                    {
                        if (item.material)
                        {
                            item.material.SetTexture(data.property, tex);
                        }
                    }
                }

                if (data.graphic != null && !data.graphic.material.name.StartsWith(DEFAULTMAT) &&
                    data.property != string.Empty)
                {
                    //UIgraphic使用tex
                    data.graphic.material.SetTexture(data.property, tex);
                }

                // Null image entries are skipped.
                if (data.images != null)
                {
                    for (int i = 0, count = data.images.Length; i < count; i++)
                    {
                        if (data.images[i])
                        {
                            data.images[i].texture = tex;
                        }
                    }
                }

                if (data.image != null)
                {
                    data.image.texture = tex;
                }
            }

            // Same texture that was bound to the targets; the caller passes it to Release when
            // finished.
            return tex;
        }

        #endregion
    }
}
