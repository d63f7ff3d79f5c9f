/*
 * Holds the grading parameters. SetLut renders them into a lookup texture with lutMat and points
 * the uber material at it. DestroyLut frees that texture.
 */
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Colour grading: white balance, exposure, saturation and contrast, baked into a lookup texture
    /// that the uber material reads.
    /// </summary>
    public class MColorGradingSetting
    {
        private const int LutSize = 32;

        public float temperature;
        public float tint;
        public float postExposure;
        public float saturation;
        public float contrast;

        private RenderTexture _lut;

        public void CopyParams(MColorGradingSetting other)
        {
            temperature = other.temperature;
            tint = other.tint;
            postExposure = other.postExposure;
            saturation = other.saturation;
            contrast = other.contrast;
        }

        public void SetLut(Material uberMat, Material lutMat)
        {
            if (uberMat == null || lutMat == null)
                return;
            // The texture is made once, 1024 by 32 texels, and reused on later calls until
            // DestroyLut runs.
            if (_lut == null)
                _lut = new RenderTexture(LutSize * LutSize, LutSize, 0, RenderTextureFormat.ARGBHalf);
            lutMat.SetVector("_ColorBalance", new Vector4(temperature / 100f, tint / 100f, 0f, 0f));
            // A saturation of 0 gives a factor of 1 and -100 gives 0; contrast maps the same way.
            lutMat.SetFloat("_Saturation", saturation / 100f + 1f);
            lutMat.SetFloat("_Contrast", contrast / 100f + 1f);
            Graphics.Blit(null, _lut, lutMat, 0);
            uberMat.SetTexture("_Lut2D", _lut);
            // The vector holds the texel sizes (1/1024 and 1/32), 31, and 2^postExposure, so a
            // postExposure of 1 gives 2.
            uberMat.SetVector("_Lut2D_Params", new Vector4(1f / _lut.width, 1f / _lut.height, _lut.height - 1f, Mathf.Pow(2f, postExposure)));
        }

        public void DestroyLut()
        {
            if (_lut != null)
            {
                // Release frees the texture's GPU memory before Destroy. Setting _lut to null
                // makes the next SetLut build a new texture.
                _lut.Release();
                Object.Destroy(_lut);
                _lut = null;
            }
        }
    }
}
