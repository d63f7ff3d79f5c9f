/*
 * Sets four global shader colours to fixed values while this camera renders, then puts the
 * previous values back. OnPreRender saves the current global values into the cache fields before
 * overwriting them. OnPostRender writes those cached values back, so rendering that follows this
 * camera sees the scene's colours again.
 */
using UnityEngine;

namespace ZalnoRel
{
    [RequireComponent(typeof(Camera))]
    public class MUICameraRenderProcess : MonoBehaviour
    {
        private static Color _defaultFrontColor = new Color(0.9433f, 0.9152f, 0.8588f, 0.796f);

        private static Color _defaultBackColor = new Color(0.915f, 0.8589f, 0.915f, 0.7647f);

        private static Color _defaultAmbientColor = new Color(0.8396f, 0.8287f, 0.8198f, 1f);

        /// <summary>
        /// Color32 converts to Color by dividing each channel by 255, so 202 becomes about 0.792
        /// and an alpha of 122 becomes about 0.478.
        /// </summary>
        private static Color _defaultRimColor = new Color32(202, 192, 171, 122);

        //临时设定的值
        private Color _cacheFrontColor;

        private Color _cacheBackColor;
        private Color _cacheAmbientColor;
        private Color _cacheRimColor;

        /// <summary>
        /// 在渲染UI前设置对应的Shader属性
        /// </summary>
        private void OnPreRender()
        {
            // The reads must come before the writes below; reversing them would cache the defaults
            // and lose the scene's values.
            _cacheFrontColor = Shader.GetGlobalColor("_ROCLightColor0");
            _cacheBackColor = Shader.GetGlobalColor("_ROCBackColor");
            _cacheAmbientColor = Shader.GetGlobalColor("_ROCAmbientColor");
            _cacheRimColor = Shader.GetGlobalColor("_ROCRimColor");
            Shader.SetGlobalColor("_ROCLightColor0", _defaultFrontColor);
            Shader.SetGlobalColor("_ROCBackColor", _defaultBackColor);
            Shader.SetGlobalColor("_ROCAmbientColor", _defaultAmbientColor);
            Shader.SetGlobalColor("_ROCRimColor", _defaultRimColor);
        }

        /// <summary>
        /// Relies on OnPreRender having filled the cache in the same frame; it restores whatever
        /// the cache fields currently hold.
        /// </summary>
        private void OnPostRender()
        {
            Shader.SetGlobalColor("_ROCLightColor0", _cacheFrontColor);
            Shader.SetGlobalColor("_ROCBackColor", _cacheBackColor);
            Shader.SetGlobalColor("_ROCAmbientColor", _cacheAmbientColor);
            Shader.SetGlobalColor("_ROCRimColor", _cacheRimColor);
        }
    }
}
