/*
 * Renders groups of Unity renderers into a RenderTexture that is shown by a UI RawImage, with one
 * RawImageRenderData entry kept per RawImage and keyed by the RawImage's instance ID.
 * CreateRawImageRT builds that entry from model data or effect data, or reuses an existing one,
 * and hides the image. UpdateRawImageRT then registers the renderers of a GameObject under an id,
 * and ReleaseRawImageRT removes them again. After each registration or removal,
 * UpdateRendererByRawImage rebuilds the texture from every renderer still registered, adds the
 * optional outline and shadow passes, and shows the image again. When the last renderer group is
 * released, the entry is dropped and its texture, material and dictionaries are freed.
 */
using MoonCommonLib;
using MoonSerializable;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MRawImageRenderMgr : MSingleton<MRawImageRenderMgr>
    {
        /// <summary>
        /// Holds one entry per RawImage instance ID. Entries are added only by the two
        /// RawImageRenderData.Gen methods and removed only by ReleaseRawImageRT, so the update
        /// calls do nothing until a Create call has run for that image.
        /// </summary>
        private Dictionary<int, RawImageRenderData> _rawImageRtDataDic = MDictionaryPool<int, RawImageRenderData>.Get();
        public Dictionary<int, RawImageRenderData> RawImageRtDataDic => _rawImageRtDataDic;

        /// <summary>
        /// Both Gen methods return null after logging when the data or its rawImage is null, so in
        /// that case the image is left as it is. When an entry already exists for this RawImage,
        /// the existing entry is returned and the new model settings are ignored.
        /// </summary>
        public void CreateRawImageRT(MUIModelManagerEx.MUIModelData uiModelData)
        {
            var rawImageData = RawImageRenderData.GenRawImageDataByModelData(uiModelData);

            if (rawImageData != null)
            {
                uiModelData.rawImage.enabled = false;
            }
        }

        /// <summary>
        /// For effects this line is what hides the image, because the effect Gen method does not
        /// disable it. The image stays hidden until UpdateRendererByRawImage runs.
        /// </summary>
        public void CreateRawImageRT(MFxMgr.OriginData uiEffectData)
        {
            var rawImageData = RawImageRenderData.GenRawImageDataByEffectData(uiEffectData);

            if (rawImageData != null)
            {
                uiEffectData.rawImage.enabled = false;
            }
        }

        /// <summary>
        /// UI模型更新（2D）
        /// </summary>
        /// <param name="rawImageInstanceId"></param>
        /// <param name="fxId"></param>
        /// <param name="gameObject"></param>
        public void UpdateRawImageRT(int rawImageInstanceId, int fxId, GameObject gameObject)
        {
            // An unknown image id returns without any error. This overload stores every renderer,
            // transparent ones included, only in allRendersDic under fxId. It never touches
            // opaqueRendersDic or uiModelList, so these renderers take no part in the outline or
            // shadow passes.
            if (!_rawImageRtDataDic.ContainsKey(rawImageInstanceId)) return;

            var rawImageRenderData = _rawImageRtDataDic[rawImageInstanceId];
            // The parameterless GetComponentsInChildren skips inactive children. A renderer that
            // becomes active later is not drawn until this method is called again for the same
            // fxId, which overwrites the stored array instead of adding to it.
            Renderer[] allRenders = gameObject.GetComponentsInChildren<Renderer>();
            if (rawImageRenderData.allRendersDic != null)
            {
                if (rawImageRenderData.allRendersDic.ContainsKey(fxId))
                {
                    rawImageRenderData.allRendersDic[fxId] = allRenders;
                }
                else
                {
                    rawImageRenderData.allRendersDic.Add(fxId, allRenders);
                }
            }
            UpdateRendererByRawImage(rawImageInstanceId);
        }

        /// <summary>
        /// UI特效更新
        /// </summary>
        /// <param name="rawImageInstanceId"></param>
        /// <param name="go"></param>
        public void UpdateRawImageRT(int rawImageInstanceId, GameObject go)
        {
            if (!_rawImageRtDataDic.ContainsKey(rawImageInstanceId)) return;

            var rawImageRenderData = _rawImageRtDataDic[rawImageInstanceId];

            // The GameObject's instance ID is the one key used in all three dictionaries, so a
            // later ReleaseRawImageRT with this same id removes the object from each of them.
            int goId = go.GetInstanceID();
            if (rawImageRenderData.uiModelList != null)
            {
                if (rawImageRenderData.uiModelList.ContainsKey(go.GetInstanceID()))
                {
                    rawImageRenderData.uiModelList[goId] = go;
                }
                else
                {
                    rawImageRenderData.uiModelList.Add(goId, go);
                }
            }

            // Normal keeps every renderer. Opaque drops those whose material is tagged
            // Transparent, and that opaque list is the only input to the outline and shadow
            // passes.
            var allRenders = GetRenderByType(go, RawRenderType.Normal);
            var opaqueRenders = GetRenderByType(go, RawRenderType.Opaque);

            if (rawImageRenderData.allRendersDic != null)
            {
                if (rawImageRenderData.allRendersDic.ContainsKey(goId))
                {
                    rawImageRenderData.allRendersDic[goId] = allRenders;
                }
                else
                {
                    rawImageRenderData.allRendersDic.Add(goId, allRenders);
                }
            }

            if (rawImageRenderData.opaqueRendersDic != null)
            {
                if (rawImageRenderData.opaqueRendersDic.ContainsKey(goId))
                {
                    rawImageRenderData.opaqueRendersDic[goId] = opaqueRenders;
                }
                else
                {
                    rawImageRenderData.opaqueRendersDic.Add(goId, opaqueRenders);
                }
            }
            UpdateRendererByRawImage(rawImageInstanceId);
        }

        /// <summary>
        /// 释放RT(模型与特效都可以调用)
        /// </summary>
        /// <param name="rawImageInstanceId"></param>
        /// <param name="realId"></param>
        public void ReleaseRawImageRT(int rawImageInstanceId, int realId)
        {
            // realId must be the fxId or the GameObject instance ID that was used when
            // registering. Keys that are missing are skipped. Only the number of entries in
            // allRendersDic decides teardown. For example, with two objects registered, releasing
            // one leaves a count of 1 and the texture is redrawn from the remaining object, and
            // releasing the second brings the count to 0 and frees everything.
            if (_rawImageRtDataDic.TryGetValue(rawImageInstanceId, out RawImageRenderData renderData))
            {
                if (renderData.allRendersDic.ContainsKey(realId))
                {
                    renderData.allRendersDic.Remove(realId);
                }
                if (renderData.opaqueRendersDic.ContainsKey(realId))
                {
                    renderData.opaqueRendersDic.Remove(realId);
                }
                if (renderData.uiModelList.ContainsKey(realId))
                {
                    renderData.uiModelList.Remove(realId);
                }
                if (renderData.allRendersDic.Count == 0)
                {
                    // The entry is removed before Release nulls its dictionaries, so any later
                    // update call for this id stops at its ContainsKey check.
                    _rawImageRtDataDic.Remove(rawImageInstanceId);
                    renderData.Release();
                }
                else
                {
                    UpdateRendererByRawImage(rawImageInstanceId);
                }
            }
        }
        /// <summary>
        /// 根据Type判断是否剔除透明的特效
        /// </summary>
        /// <param name="go"></param>
        /// <param name="rawRenderType"></param>
        /// <returns></returns>
        private Renderer[] GetRenderByType(GameObject go, RawRenderType rawRenderType = RawRenderType.Normal)
        {
            // The renderers are copied into an array before the pooled list goes back to its pool.
            // A null GameObject is logged and yields an empty array.
            var renderList = MListPool<Renderer>.Get();
            if (go == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("MRawImageRT GO is Null");
            }
            else
            {
                go.GetComponentsInChildren(renderList);
                if (renderList.Count > 0)
                {
                    if (rawRenderType != RawRenderType.Normal)
                    {
                        // Going backwards means RemoveAt never shifts an element that has not been
                        // checked yet.
                        for (int i = renderList.Count - 1; i >= 0; i--)
                        {
                            // A renderer with no shared material gives null here, which does not
                            // equal "Transparent", so it is kept. Passing true for searchFallbacks
                            // makes GetTag look through the shader's fallbacks as well.
                            if (renderList[i].sharedMaterial?.GetTag("RenderType", true) == "Transparent")
                            {
                                renderList.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            var renders = renderList.ToArray();
            MListPool<Renderer>.Release(renderList);
            return renders;
        }

        /// <summary>
        /// 更新RT
        /// </summary>
        /// <param name="rawImageInstanceId"></param>
        private void UpdateRendererByRawImage(int rawImageInstanceId)
        {
            // The id must already be present, because the indexer throws KeyNotFoundException
            // otherwise. Every caller in this class checks for the id first.
            RawImageRenderData rawImageData = _rawImageRtDataDic[rawImageInstanceId];
            if (rawImageData == null) return;
            // RT是否已经创建
            if (rawImageData.rawImageRT == null)
            {
                // On the first render a texture is created through RenderEx from pooled
                // parameters. The float size is cut to an int, so a rect width of 200.7 becomes
                // 200.
                var cbrtData = MActionObjectPool<MCBRTFactory.CBRTData>.Get();
                cbrtData.cameraModel = rawImageData.cameraMode;
                cbrtData.width = (int)rawImageData.width;
                cbrtData.height = (int)rawImageData.height;
                cbrtData.zTestOn = true;
                cbrtData.isOneFrame = rawImageData.isOneFrame;
                cbrtData.isEnablePostEffect = rawImageData.enablePostEffect;
                // 自定义cameraPos ScaleSetting为Custom不兼容
                cbrtData.cameraPos = rawImageData.cameraPos;
                // 自定义cameraRot ScaleSetting为Custom不兼容
                cbrtData.cameraRot = rawImageData.cameraRot;
                cbrtData.vMatrix = rawImageData.vMatrix;
                cbrtData.pMatrix = rawImageData.pMatrix;
                cbrtData.renderers = GetAllRenders(rawImageInstanceId);
                rawImageData.rawImageRT = MCBRTFactory.Instance.RenderEx(cbrtData);
                MActionObjectPool<MCBRTFactory.CBRTData>.Release(cbrtData);
                // The texture is assigned only when it differs from the one the image already
                // shows.
                if (rawImageData.rawImage.texture != rawImageData.rawImageRT)
                {
                    rawImageData.rawImage.texture = rawImageData.rawImageRT;
                }
            }
            else
            {
                // After the first render the same texture is kept, and the factory receives the
                // current combined renderer set from every registered id.
                MCBRTFactory.Instance.UpdateRenderers(rawImageData.rawImageRT, false, GetAllRenders(rawImageInstanceId), null, false);
            }

            // The quality grade is read on every update, so the outline follows whatever the
            // setting is at the time of each registration or release.
            var gradeType = MQualityGradeSetting.GetCurGradeType();

            // 渲染描边
            if (rawImageData.useOutline && gradeType == QualityGradeType.High)
            {
                if (rawImageData.opaqueRendersDic.Count > 0)
                {
                    var resLoader = MSingleton<MResLoader>.singleton;
                    // A temporary material sets the outline width to one texel of the texture
                    // height, so a height of 512 gives about 0.00195. The material is handed back
                    // right after the pass is drawn.
                    var outlineMat = resLoader.CreateMatFromPool("Materials/Rpl_OutlineUI");
                    outlineMat.SetFloat("_OutlineWidth", 1f / rawImageData.rawImageRT.height);
                    MCBRTFactory.Instance.UpdateRenderers(rawImageData.rawImageRT, true, GetOpaqueRenders(rawImageInstanceId), outlineMat, true);
                    resLoader.DestroyMat(outlineMat, true);
                }
            }

            // 渲染阴影
            if (rawImageData.useShadow)
            {
                if (rawImageData.opaqueRendersDic.Count > 0)
                {
                    // 因为目前没有传投影歪曲矩阵，只适合举例比较近的UI近景展示
                    if (rawImageData.opaqueRendersDic.Count > 0 && rawImageData.uiModelList.Count == 1) // !是模型数量 == 1 不计算位置
                    {
                        var resLoader = MSingleton<MResLoader>.singleton;
                        var shadowMat = resLoader.CreateMatFromPool("Materials/ShadowUI");
                        var model = rawImageData.uiModelList.Values.First();
                        shadowMat.SetVector("_WorldPos", model.transform.position);
                        shadowMat.SetVector("_ShadowProjDir", rawImageData.shadowDir);
                        MCBRTFactory.Instance.UpdateRenderers(rawImageData.rawImageRT, true, GetOpaqueRenders(rawImageInstanceId), shadowMat, true);
                        resLoader.DestroyMat(shadowMat, true);
                    }
                }
            }
            // This is the only place that shows the image again after the Create and Gen methods
            // hid it.
            rawImageData.rawImage.enabled = true;
        }

        /// <summary>
        /// Joins the arrays of every id in dictionary enumeration order. Duplicates are not
        /// removed, so a renderer registered under two ids is passed twice.
        /// </summary>
        private Renderer[] GetAllRenders(int rawImageInstanceId)
        {
            var rawImageRenderData = _rawImageRtDataDic[rawImageInstanceId];
            var renderList = MListPool<Renderer>.Get();
            foreach (var renderDic in rawImageRenderData.allRendersDic)
            {
                renderList.AddRange(renderDic.Value);
            }
            var renders = renderList.ToArray();
            MListPool<Renderer>.Release(renderList);
            return renders.ToArray();
        }

        /// <summary>
        /// Does the same as GetAllRenders, but for the opaque-only arrays that feed the outline and
        /// shadow passes.
        /// </summary>
        private Renderer[] GetOpaqueRenders(int rawImageInstanceId)
        {
            var rawImageRenderData = _rawImageRtDataDic[rawImageInstanceId];
            var renderList = MListPool<Renderer>.Get();
            foreach (var renderDic in rawImageRenderData.opaqueRendersDic)
            {
                renderList.AddRange(renderDic.Value);
            }
            var renders = renderList.ToArray();
            MListPool<Renderer>.Release(renderList);
            return renders;
        }
    }

    /// <summary>
    /// Holds the per-RawImage render state, is taken from MActionObjectPool, and has its fields
    /// reset to their defaults by Release.
    /// </summary>
    public class RawImageRenderData : IActionObjectPool
    {
        public RawImage rawImage;
        /// <summary>
        /// This dictionary is keyed by fxId or by GameObject instance ID, and its count is what
        /// ReleaseRawImageRT uses to decide whether the whole entry is freed.
        /// </summary>
        public Dictionary<int, Renderer[]> allRendersDic;
        /// <summary>
        /// Filled only by the GameObject overload of UpdateRawImageRT, and keyed by the
        /// GameObject's instance ID.
        /// </summary>
        public Dictionary<int, Renderer[]> opaqueRendersDic;
        public Dictionary<int, GameObject> uiModelList = null; //用于阴影矩阵计算使用

        public RenderTexture rawImageRT;
        public Material rtMaterial;
        public bool isOneFrame = false;
        public bool enablePostEffect = false;
        public bool isCameraMatrixCustom = false;
        /// <summary>
        /// Width and height give the texture size in pixels. They are cast to int when the texture
        /// is created.
        /// </summary>
        public float width = 0f;
        public float height = 0f;
        public bool useOutline = false;
        public bool useShadow = false;
        public Matrix4x4 vMatrix;
        public Matrix4x4 pMatrix;
        /// <summary>
        /// The Release method and the effect Gen method both reset this field to the same starting
        /// vector.
        /// </summary>
        public Vector3 shadowDir = new Vector3(1f, -2f, 1f);
        public MCBRTFactory.CameraMode cameraMode = MCBRTFactory.CameraMode.Orthographic;
        public Vector3 cameraPos = Vector3.zero;
        public Quaternion cameraRot = Quaternion.identity;
        public bool isCameraPosRotCustom = false;

        /// <summary>
        /// 通过模型数据生成RawImage管理数据
        /// </summary>
        /// <param name="uiModelData"></param>
        /// <returns></returns>
        public static RawImageRenderData GenRawImageDataByModelData(MUIModelManagerEx.MUIModelData uiModelData)
        {
            RawImageRenderData renderData = null;

            if (uiModelData == null || uiModelData.rawImage == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("GetRawImageDataByEffectData data is error");
                return renderData;
            }

            // The RawImage's instance ID is the key shared with the manager's dictionary. An
            // existing entry is returned unchanged, so none of this model data is applied to it.
            var rawImage = uiModelData.rawImage as RawImage;
            var rawImageId = rawImage.GetInstanceID();
            if (MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic.ContainsKey(rawImageId))
            {
                renderData = MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic[rawImageId];
                return renderData;
            }
            renderData = MActionObjectPool<RawImageRenderData>.Get();

            // 基础数据解析
            renderData.rawImage = uiModelData.rawImage;
            renderData.isOneFrame = uiModelData.isOneFrame;
            renderData.enablePostEffect = uiModelData.enablePostEffect;
            // 不显示RawImage
            renderData.rawImage.enabled = false;
            // 遮罩模式
            renderData.rtMaterial = uiModelData.isMask ? MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/UIModelMaskRT")
                : MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/UIModelRT");
            renderData.rawImage.material = renderData.rtMaterial;

            // 相机矩阵解析
            renderData.isCameraMatrixCustom = uiModelData.isCameraMatrixCustom;
            // The mode is Perspective by default and Custom when the matrices are custom, and then
            // CustomCamera replaces either one when the position and rotation are custom. When
            // both flags are true, the result is CustomCamera with the custom matrices still
            // copied, and an error is logged.
            renderData.cameraMode = renderData.isCameraMatrixCustom ? MCBRTFactory.CameraMode.Custom : MCBRTFactory.CameraMode.Perspective;
            // When the matrices are not custom they are all-zero matrices, which are passed to the
            // factory as they are.
            renderData.pMatrix = renderData.isCameraMatrixCustom ? uiModelData.pMatrix : new Matrix4x4();
            renderData.vMatrix = renderData.isCameraMatrixCustom ? uiModelData.vMatrix : new Matrix4x4();
            renderData.isCameraPosRotCustom = uiModelData.isCameraPosRotCustom;
            renderData.cameraMode = renderData.isCameraPosRotCustom ? MCBRTFactory.CameraMode.CustomCamera : renderData.cameraMode;
            renderData.cameraPos = uiModelData.cameraPos;
            renderData.cameraRot = uiModelData.cameraRot;
            renderData.cameraRot = uiModelData.cameraRot;
            renderData.cameraPos = uiModelData.cameraPos;
            if (uiModelData.isCameraPosRotCustom && uiModelData.isCameraMatrixCustom)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("isCameraPosRotCustom, isCameraPosRotCustom is true is Error");
            }

            // RT分辨率数据
            renderData.height = uiModelData.height > 0 ? uiModelData.height : rawImage.rectTransform.rect.height;
            renderData.width = uiModelData.width > 0 ? uiModelData.width : rawImage.rectTransform.rect.width;

            // 是否渲染Outline/阴影
            renderData.useOutline = uiModelData.useOutLine;
            renderData.useShadow = uiModelData.useShadow;
            renderData.shadowDir = uiModelData.shadowDir;

            // New pooled dictionaries are taken here and are handed back to their pools in
            // Release.
            renderData.allRendersDic = MDictionaryPool<int, Renderer[]>.Get();
            renderData.opaqueRendersDic = MDictionaryPool<int, Renderer[]>.Get();
            renderData.uiModelList = MDictionaryPool<int, GameObject>.Get();
            // Add would throw on a duplicate key, and the ContainsKey check above returns early in
            // that case.
            MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic.Add(uiModelData.rawImage.GetInstanceID(), renderData);
            return renderData;
        }

        /// <summary>
        /// 通过Effect数据生成RawImage管理数据
        /// </summary>
        /// <param name="uiEffectData"></param>
        /// <returns></returns>
        public static RawImageRenderData GenRawImageDataByEffectData(MFxMgr.OriginData uiEffectData)
        {
            // Effects always use an orthographic camera sized to the rect, with no outline and no
            // shadow. Only the image and the material come from the effect data.
            RawImageRenderData renderData = null;

            if (uiEffectData == null || uiEffectData.rawImage == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("GetRawImageDataByEffectData data is error");
                return renderData;
            }

            var rawImage = uiEffectData.rawImage as RawImage;
            var rawImageId = rawImage.GetInstanceID();
            if (MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic.ContainsKey(rawImageId))
            {
                renderData = MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic[rawImageId];
                return renderData;
            }
            renderData = MActionObjectPool<RawImageRenderData>.Get();

            // 基础数据解析
            renderData.rawImage = uiEffectData.rawImage;
            // If the pooled object still holds a texture, it is returned to the factory before the
            // object is reused.
            if(renderData.rawImageRT) {
                MCBRTFactory.Instance.Release(renderData.rawImageRT);
                renderData.rawImageRT = null;
            };
            renderData.rtMaterial = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/UIModelRT");
            renderData.rawImage.material = renderData.rtMaterial;

            // 相机矩阵解析
            renderData.isCameraMatrixCustom = false;
            renderData.cameraMode = MCBRTFactory.CameraMode.Orthographic;
            renderData.height = rawImage.rectTransform.rect.height;
            renderData.width = rawImage.rectTransform.rect.width;
            renderData.useOutline = false;
            renderData.useShadow = false;
            renderData.shadowDir = new Vector3(1f, -2f, 1f);
            renderData.pMatrix = new Matrix4x4();
            renderData.vMatrix = new Matrix4x4();
            renderData.allRendersDic = MDictionaryPool<int, Renderer[]>.Get();
            renderData.opaqueRendersDic = MDictionaryPool<int, Renderer[]>.Get();
            renderData.uiModelList = MDictionaryPool<int, GameObject>.Get();

            MSingleton<MRawImageRenderMgr>.singleton.RawImageRtDataDic.Add(uiEffectData.rawImage.GetInstanceID(), renderData);
            return renderData;
        }

        /// <summary>
        /// Returns the texture to the factory, detaches the texture and material from the image and
        /// hides it, and destroys the material. It then hands the three dictionaries back to their
        /// pools and resets every setting. The null checks on the factory and the loader let this
        /// run even when those singletons are already gone.
        /// </summary>
        public void Release()
        {
            if (rawImageRT)
            {
                if (MCBRTFactory.Instance != null)
                {
                    MCBRTFactory.Instance.Release(rawImageRT);
                }
                rawImageRT = null;
            }

            if (rawImage)
            {
                rawImage.enabled = false;
                rawImage.texture = null;
                rawImage.material = null;
                rawImage = null;
                if (rtMaterial != null)
                {
                    if (MSingleton<MResLoader>.singleton != null)
                    {
                        MSingleton<MResLoader>.singleton.DestroyMat(rtMaterial, true);
                    }

                    rtMaterial = null;
                }
            }

            if (allRendersDic != null)
            {
                MDictionaryPool<int, Renderer[]>.Release(allRendersDic);
                allRendersDic = null;
            }
            if (opaqueRendersDic != null)
            {
                MDictionaryPool<int, Renderer[]>.Release(opaqueRendersDic);
                opaqueRendersDic = null;
            }
            if (uiModelList != null)
            {
                MDictionaryPool<int, GameObject>.Release(uiModelList);
                uiModelList = null;
            }

            cameraMode = MCBRTFactory.CameraMode.Perspective;
            height = 0;
            width = 0;
            rawImage = null;
            vMatrix = new Matrix4x4();
            pMatrix = new Matrix4x4();
            useOutline = false;
            useShadow = false;
            shadowDir = new Vector3(1f, -2f, 1f);
            isCameraMatrixCustom = false;
            enablePostEffect = false;
            isOneFrame = false;
            cameraPos = Vector3.zero;
            cameraRot = Quaternion.identity;
            isCameraPosRotCustom = false;
        }

        /// <summary>
        /// Left empty, so calling it has no effect.
        /// </summary>
        public void Destory()
        {

        }

        /// <summary>
        /// Left empty, so calling it has no effect.
        /// </summary>
        public void Get()
        {

        }
    }
}
