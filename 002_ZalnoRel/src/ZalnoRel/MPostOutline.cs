/*
 * Renders outline targets into a single-channel render texture that the MPostUber material
 * samples, using a command buffer that the base class attaches after opaque geometry. Renderers
 * are split by keyword into a normal list, drawn with the outline material, and an occluder list,
 * drawn with the occluder material. Drawing is driven by MPostUber's OnPreRenderFunc, which is
 * subscribed while enabled. Enabling also allocates the texture, binds it to the uber material and
 * reports the effect's use to MPostEffectMgr; disabling undoes these in reverse.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{

    [RequireComponent(typeof(MPostUber))]
    public class MPostOutline : MOutlineBase
    {
        private RenderTextureFormat? _format;
        private RenderTexture _renderTex = null;
        private List<Renderer> _rendererList = null;
        private List<Renderer> _rendererOccluderList = null;
        private Material _mat = null;
        private Material _occluderMat = null;
        public float outlineSize = 1.0f;
        protected MPostUber _uber;

        protected override string getCBName()
        {
            return "PostOutlineCB";
        }

        protected PostEnableMask getPostEnableMask()
        {
            return PostEnableMask.PostOutline;
        }

        protected override void initDataWhenAwake()
        {
            // Picks the first supported format in the order RHalf, RFloat, R16. With none
            // supported, _format stays null and both drawRendererList and initRenderTex return
            // without doing anything.
            if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RHalf))
                _format = RenderTextureFormat.RHalf;
            else if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RFloat))
                _format = RenderTextureFormat.RFloat;
            else if (SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.R16))
                _format = RenderTextureFormat.R16;
            else
                _format = null;
            
            _uber = gameObject.GetComponent<MPostUber>();
            initMat();
        }

        protected override void releaseDataWhenDestory()
        {
            releaseMat();
            _uber = null;
        }

        protected override void initDataWhenEnable()
        {
            _rendererList = MListPool<Renderer>.Get();
            _rendererOccluderList = MListPool<Renderer>.Get();
            initRenderTex();
            // From here the uber component calls onPreRenderFunc, which passes its pixelChanged
            // flag into drawRendererList.
            _uber.OnPreRenderFunc += onPreRenderFunc;
            
            MPostEffectMgr.singleton.CheckPostUsage(getPostEnableMask(), true);
        }

        protected override void releaseDataWhenDisable()
        {
            MPostEffectMgr.singleton.CheckPostUsage(getPostEnableMask(), false);
            _uber.OnPreRenderFunc -= onPreRenderFunc;
            releaseRenderTex();
            if (_rendererList != null)
            {
                MListPool<Renderer>.Release(_rendererList);
                _rendererList = null;
            }

            if (_rendererOccluderList != null)
            {
                MListPool<Renderer>.Release(_rendererOccluderList);
                _rendererOccluderList = null;
            }
        }

        public override void AddRenderer(Renderer renderer, int colorTypePosID = 0, string keyWord = "")
        {
            if (!isActiveAndEnabled)
            {
                _rendererOccluderList?.Clear();
                _rendererList?.Clear();
            }
            else if(_rendererList != null && _rendererOccluderList != null)
            {
                // Only the exact string Occluder selects the occluder list; any other keyword,
                // including the empty default, goes to the normal list.
                if (keyWord == "Occluder")
                {
                    _rendererOccluderList.Add(renderer);
                }
                else
                {
                    _rendererList.Add(renderer);
                }
            }
            else
            {
                MDebug.singleton.AddErrorLog("_rendererList is null");
            }
        }

        protected override void drawRendererList(bool pixelChanged)
        {
            if (!_format.HasValue)
                return;
            if (pixelChanged)
            {
                initRenderTex();
            }

            _curCB.Clear();
            // Color goes to the outline texture while depth stays on the currently active target.
            // The clear then resets color to black and keeps that depth.
            _curCB.SetRenderTarget(_renderTex, BuiltinRenderTextureType.CurrentActive);
            _curCB.ClearRenderTarget(false, true, Color.black);
            
            drawRenderersToCB(_rendererList, _mat);
            // Occluders are recorded after the normal renderers, and both lists are emptied as
            // they are recorded.
            drawRenderersToCB(_rendererOccluderList, _occluderMat);
        }

        private void initRenderTex()
        {
            Vector2Int resolution = MQualityGradeSetting.RTResolution;
            // A zero width or height skips allocation and keeps any existing texture.
            if (Mathf.Approximately(resolution.x, 0f) || Mathf.Approximately(resolution.y, 0f))
                return;
            if(!_format.HasValue)
                return;

            // A new temporary texture with a 16-bit depth buffer is taken only when none exists or
            // the size has changed. For example, a 1920x1080 texture with RTResolution now 960x540
            // is released and replaced at 960x540.
            if (!_renderTex || resolution.x != _renderTex.width || resolution.y != _renderTex.height)
            {
                if (_renderTex)
                {
                    RenderTexture.ReleaseTemporary(_renderTex);
                }
                _renderTex = RenderTexture.GetTemporary(resolution.x, resolution.y, 16, _format.Value);
                _renderTex.name = "PostOutlineRT";
                if (_uber.UberMat)
                {
                    _uber.UberMat.SetTexture(MPostUber._OutlineTexID, _renderTex);
                    // The OUTLINE_HALF keyword is set globally rather than on the uber material,
                    // and only when that material exists.
                    Shader.EnableKeyword("OUTLINE_HALF");
                }
            }
        }

        private void releaseRenderTex()
        {
            if (_renderTex)
            {
                if (_uber.UberMat)
                {
                    // Mirrors initRenderTex: it unbinds the texture and turns the global keyword
                    // off before returning the texture.
                    Shader.DisableKeyword("OUTLINE_HALF");
                    _uber.UberMat.SetTexture(MPostUber._OutlineTexID, null);
                }
                RenderTexture.ReleaseTemporary(_renderTex);
                _renderTex = null;
            }
        }

        private void initMat()
        {
            //创建材质
            _mat = MResLoader.singleton.CreateMatFromPool("Materials/Rpl_Outline");
            _occluderMat = MResLoader.singleton.CreateMatFromPool("Materials/Rpl_OutlineOccluder");
            // A missing material is only logged, and loading continues.
            if (null == _mat || null == _occluderMat)
            {
                MDebug.singleton.AddErrorLog("后处理描边Shader加载失败！");
            }
        }

        private void releaseMat()
        {
            if (_mat)
            {
                MResLoader.singleton.DestroyMat(_mat, false);
                _mat = null;
            }

            if (_occluderMat)
            {
                MResLoader.singleton.DestroyMat(_occluderMat, false);
                _occluderMat = null;
            }
        }

        /// <summary>
        /// Pushes the public outlineSize field to the uber material's _OutlineSize property, so the
        /// field must be changed first and then this called.
        /// </summary>
        public void SetOutlineSize()
        {
            if (_uber != null && _uber.UberMat != null)
                _uber.UberMat.SetFloat("_OutlineSize", outlineSize);
        }
    }
}
