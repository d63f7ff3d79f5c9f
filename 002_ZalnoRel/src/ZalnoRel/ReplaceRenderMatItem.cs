/*
 * Pooled record that swaps a renderer's shared material for a replacement that carries the
 * original's properties. Process performs the swap, and Release undoes it by restoring the
 * original and destroying the replacement. Both log an error and change nothing when the renderer
 * or either material is unset.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    /// <summary>
    /// 用于mat数据替换的缓存结构
    /// </summary>
    public class ReplaceRenderMatItem : IActionObjectPool
    {
        public void Get()
        {

        }

        public void Destory()
        {

        }

        public void Release()
        {
            // The renderer reference is kept after release; only the two materials are cleared.
            if (render == null || originMat == null || replaceMat == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("ReplaceRenderMatItem Data Error!");
            }
            else
            {
                render.sharedMaterial = originMat;
                MSingleton<MResLoader>.singleton.DestroyMat(replaceMat, true);
                replaceMat = null;
                originMat = null;
            }
        }

        //复制屬性
        public void Process()
        {
            if (render == null || originMat == null || replaceMat == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("ReplaceRenderMatItem Data Error!");
                return;
            }
            replaceMat.CopyPropertiesFromMaterial(originMat);
            render.sharedMaterial = replaceMat;
        }
        public Renderer render = null;
        public Material originMat = null;
        public Material replaceMat = null;
    }

}
