using System;
using UnityEngine;


namespace ZalnoRel
{
    /// <summary>
    /// Bloom parameters (read from PostBloom/*.txt by JsonUtility) and the blur pyramid drawn from
    /// them: the bright part of the source is halved ITERATIONS times with the bloom material and the
    /// result is bound to the uber material under the given texture id.
    /// </summary>
    [Serializable]
    public class MBloomSetting
    {
        private const int ITERATIONS = 4;

        public float intensity = 0f;
        public float threshold = 1f;
        public float softKnee = 0.5f;
        public float anamorphicRatio = 0f;
        public Color color = Color.white;

        [NonSerialized]
        private RenderTexture _bloomTex = null;

        public void CopyParams(MBloomSetting src)
        {
            intensity = src.intensity;
            threshold = src.threshold;
            softKnee = src.softKnee;
            anamorphicRatio = src.anamorphicRatio;
            color = src.color;
        }

        /// <summary>Sets the prefilter curve on the bloom material and strength and color on the uber material.</summary>
        public void UpdateBloomParams(Material uberMat, Material bloomMat, float width, float height)
        {
            float knee = threshold * softKnee + 1e-5f;
            if (bloomMat)
            {
                bloomMat.SetVector(MShaderPropertyID.Threshold, new Vector4(threshold, threshold - knee, knee * 2f, 0.25f / knee));
                bloomMat.SetFloat(MShaderPropertyID.SampleScale, 1f + anamorphicRatio);
                bloomMat.SetFloat(MShaderPropertyID.ColorIntensity, intensity);
            }
            if (uberMat)
            {
                float ratio = Mathf.Clamp(anamorphicRatio, -1f, 1f);
                float w = ratio < 0 ? -ratio : 0f;
                float h = ratio > 0 ? ratio : 0f;
                uberMat.SetVector(MShaderPropertyID.Bloom_Settings, new Vector4(1f / Mathf.Max(1f, width * (1f - w)), 1f / Mathf.Max(1f, height * (1f - h)), intensity, 0f));
                uberMat.SetColor(MShaderPropertyID.Bloom_Color, color.linear);
            }
        }

        /// <summary>Draws the pyramid from source and binds its last level to uberMat; the previous level is freed.</summary>
        public void DrawBloomPyramid(int bloomTexId, Material uberMat, Material bloomMat, RenderTexture source)
        {
            if (!source || !bloomMat) return;
            int width = Mathf.Max(1, source.width / 2);
            int height = Mathf.Max(1, source.height / 2);
            RenderTexture last = RenderTexture.GetTemporary(width, height, 0, source.format);
            Graphics.Blit(source, last, bloomMat, 0);
            for (int i = 1; i < ITERATIONS && width > 1 && height > 1; i++)
            {
                width = Mathf.Max(1, width / 2);
                height = Mathf.Max(1, height / 2);
                RenderTexture next = RenderTexture.GetTemporary(width, height, 0, source.format);
                Graphics.Blit(last, next, bloomMat, 1);
                RenderTexture.ReleaseTemporary(last);
                last = next;
            }
            if (_bloomTex) RenderTexture.ReleaseTemporary(_bloomTex);
            _bloomTex = last;
            if (uberMat) uberMat.SetTexture(bloomTexId, _bloomTex);
        }
    }
}
