using System;
using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// Color grading parameters (read from PostColorGrading/*.txt by JsonUtility), baked by SetLut
    /// into a 2D lookup texture (32 slices of 32x32) that the uber material samples.
    /// </summary>
    [Serializable]
    public class MColorGradingSetting
    {
        private const int LUT_SIZE = 32;
        private static readonly int _Lut2D = Shader.PropertyToID("_Lut2D");
        private static readonly int _Lut2D_Params = Shader.PropertyToID("_Lut2D_Params");
        private static readonly int _ColorBalance = Shader.PropertyToID("_ColorBalance");
        private static readonly int _HueSatCon = Shader.PropertyToID("_HueSatCon");

        public float temperature = 0f;
        public float tint = 0f;
        public float saturation = 0f;
        public float postExposure = 0f;
        public float contrast = 0f;

        [NonSerialized]
        private RenderTexture _lut = null;

        public void CopyParams(MColorGradingSetting src)
        {
            temperature = src.temperature;
            tint = src.tint;
            saturation = src.saturation;
            postExposure = src.postExposure;
            contrast = src.contrast;
        }

        /// <summary>Bakes the LUT with lutMat and binds it, with the exposure, to uberMat.</summary>
        public void SetLut(Material uberMat, Material lutMat)
        {
            if (!_lut)
            {
                _lut = new RenderTexture(LUT_SIZE * LUT_SIZE, LUT_SIZE, 0, RenderTextureFormat.ARGB32);
                _lut.name = "Lut2D";
                _lut.Create();
            }
            if (lutMat)
            {
                // Temperature and tint (-100..100) shift the white balance; saturation and
                // contrast (-100..100) scale around 1.
                lutMat.SetVector(_ColorBalance, new Vector4(temperature / 100f, tint / 100f, 0f, 0f));
                lutMat.SetVector(_HueSatCon, new Vector4(0f, saturation / 100f + 1f, contrast / 100f + 1f, 0f));
                lutMat.SetVector(_Lut2D_Params, new Vector4(LUT_SIZE, 0.5f / (LUT_SIZE * LUT_SIZE), 0.5f / LUT_SIZE, LUT_SIZE / (LUT_SIZE - 1f)));
                Graphics.Blit(null, _lut, lutMat, 0);
            }
            if (uberMat)
            {
                uberMat.SetTexture(_Lut2D, _lut);
                uberMat.SetVector(_Lut2D_Params, new Vector4(1f / (LUT_SIZE * LUT_SIZE), 1f / LUT_SIZE, LUT_SIZE - 1f, Mathf.Pow(2f, postExposure)));
            }
        }

        public void DestroyLut()
        {
            if (_lut)
            {
                _lut.Release();
                UnityEngine.Object.Destroy(_lut);
            }
            _lut = null;
        }
    }
}
