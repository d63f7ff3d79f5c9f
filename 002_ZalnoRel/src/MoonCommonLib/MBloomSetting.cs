/*
 * Holds the bloom parameters and renders bloom in two steps. UpdateBloomParams stores the target
 * size and writes the shader constants. DrawBloomPyramid then blits source down a chain of
 * temporary textures and back up, and hands the result to the uber material.
 */
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Bloom: bright parts above threshold are blurred down a pyramid of half-size textures and added
    /// back by the uber material.
    /// </summary>
    public class MBloomSetting
    {
        /// <summary>
        /// The number of pyramid levels is always clamped to the range 1 to 8.
        /// </summary>
        private const int MaxPyramidLevels = 8;

        public float intensity = 1f;
        public float threshold = 1f;
        public float softKnee = 0.5f;
        public float anamorphicRatio;

        private int _width;
        private int _height;

        public void CopyParams(MBloomSetting other)
        {
            intensity = other.intensity;
            threshold = other.threshold;
            softKnee = other.softKnee;
            anamorphicRatio = other.anamorphicRatio;
        }

        public void UpdateBloomParams(Material uberMat, Material bloomMat, float width, float height)
        {
            // Sizes below 1 become 1, so a zero or negative size still gives at least one texel.
            _width = Mathf.Max(1, (int)width);
            _height = Mathf.Max(1, (int)height);
            float linearThreshold = Mathf.GammaToLinearSpace(threshold);
            // Adding 1e-5 keeps knee above zero, so 0.25 / knee stays finite when threshold or
            // softKnee is 0. With the defaults (threshold 1, softKnee 0.5) knee is about 0.5, and
            // the vector is about (1, 0.5, 1, 0.5).
            float knee = linearThreshold * softKnee + 1e-5f;
            bloomMat.SetVector("_Threshold", new Vector4(linearThreshold, linearThreshold - knee, knee * 2f, 0.25f / knee));
            // The default intensity of 1 maps to 1 in linear space, so _BloomIntensity gets 0.
            uberMat.SetFloat("_BloomIntensity", Mathf.GammaToLinearSpace(intensity) - 1f);
        }

        /// <summary>Blurs source down and up the pyramid and hands the result to uberMat as texId.</summary>
        public void DrawBloomPyramid(int texId, Material uberMat, Material bloomMat, RenderTexture source)
        {
            if (source == null || bloomMat == null || uberMat == null)
                return;
            float ratio = Mathf.Clamp(anamorphicRatio, -1f, 1f);
            // When UpdateBloomParams has not set a size, the size comes from source. The size is
            // halved with integer division first, then shrunk by the ratio: for 1920 by 1080 at
            // ratio 0 this gives 960 by 540, and at ratio -0.5 the width becomes 480.
            int width = Mathf.Max(1, (int)((_width > 0 ? _width : source.width) / 2 * (ratio < 0 ? 1f + ratio : 1f)));
            int height = Mathf.Max(1, (int)((_height > 0 ? _height : source.height) / 2 * (ratio > 0 ? 1f - ratio : 1f)));
            // For 960 by 540, log2(960) is about 9.9, which truncates to 9; subtracting 1 gives 8
            // levels.
            int levels = Mathf.Clamp((int)Mathf.Log(Mathf.Max(width, height), 2f) - 1, 1, MaxPyramidLevels);

            var down = new RenderTexture[levels];
            var up = new RenderTexture[levels];
            Texture last = source;
            for (int i = 0; i < levels; i++)
            {
                down[i] = RenderTexture.GetTemporary(width, height, 0, source.format);
                up[i] = RenderTexture.GetTemporary(width, height, 0, source.format);
                // Only the first blit reads source and uses pass 0; every later level reads the
                // level above it with pass 1.
                Graphics.Blit(last, down[i], bloomMat, i == 0 ? 0 : 1);
                last = down[i];
                width = Mathf.Max(width / 2, 1);
                height = Mathf.Max(height / 2, 1);
            }
            // Upsampling starts from the smallest level. With one level the loop does not run, and
            // down[0] becomes the result. up[levels - 1] is allocated but never drawn into.
            RenderTexture lastUp = down[levels - 1];
            for (int i = levels - 2; i >= 0; i--)
            {
                bloomMat.SetTexture("_BloomTex", down[i]);
                Graphics.Blit(lastUp, up[i], bloomMat, 2);
                lastUp = up[i];
            }
            // uberMat keeps the final texture, so the loop below releases every other temporary
            // but leaves that one alone.
            uberMat.SetTexture(texId, lastUp);
            for (int i = 0; i < levels; i++)
            {
                if (down[i] != lastUp)
                    RenderTexture.ReleaseTemporary(down[i]);
                if (up[i] != lastUp)
                    RenderTexture.ReleaseTemporary(up[i]);
            }
        }
    }
}
