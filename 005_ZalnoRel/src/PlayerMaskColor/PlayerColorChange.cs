/*
 * Holds a three-tone color ramp (light, main and dark colors plus four threshold values) and
 * writes it to this object's renderer material as either the hair or the eye shader properties.
 * ColorCorrect(float[]) reads the same 13-float layout that GetParamData writes: RGB of the light,
 * main and dark colors, then the four thresholds. Alpha is not stored and is set to 1 on load.
 * GetColorData packs the same values into a tagged ColorData. Start must run first, because until
 * then m_Renderer is null and applying the ramp does nothing.
 */
using System;
using UnityEngine;

namespace PlayerMaskColor
{
    public class PlayerColorChange : MonoBehaviour
    {
        public enum ChangeChannel : byte
        {
            Hair, Eye
        }
        public int useID;
        public Color lighColor = Color.white;
        public Color mainColor = Color.white;
        public Color darkColor = Color.black;

        [Range(0, 1), Tooltip("高光到基色范围（高光端）")]
        public float lightEnd = 0.9f;
        [Range(0, 1), Tooltip("高光到基色范围（基色端）")]
        public float lightToMediumEnd = 0.8f;
        [Range(0, 1), Tooltip("基色到阴影范围（基色端）")]
        public float mediumEnd = 0.8f;
        [Range(0, 1), Tooltip("基色到阴影范围（阴影端）")]
        public float mediumToDarkEnd;

        public ColorAsset config;
        public ChangeChannel changeChannel;

        private Renderer m_Renderer;

        private void Start()
        {
            m_Renderer = GetComponent<Renderer>();
        }
        /// <summary>
        /// Returns without changing anything when the array is null or not exactly 13 long.
        /// Otherwise it overwrites every color, threshold and the channel, then applies them. For
        /// example, passing 0.9, 0.8, 0.8, 0 at indices 9 to 12 restores the default thresholds.
        /// </summary>
        public void ColorCorrect(float[] param, ChangeChannel channel = ChangeChannel.Hair)
        {
            if (param == null || param.Length != 13)
                return;
            lighColor = new Color(param[0], param[1], param[2], 1);
            mainColor = new Color(param[3], param[4], param[5], 1);
            darkColor = new Color(param[6], param[7], param[8], 1);
            lightEnd = param[9];
            lightToMediumEnd = param[10];
            mediumEnd = param[11];
            mediumToDarkEnd = param[12];
            changeChannel = channel;
            ColorCorrect();

        }
        /// <summary>
        /// Any channel other than Eye goes to the hair properties. Writing through
        /// Renderer.material gives this renderer its own material instance, so the shared asset is
        /// left unchanged.
        /// </summary>
        public void ColorCorrect()
        {
            if (m_Renderer && m_Renderer.sharedMaterial)
            {
                if (changeChannel == ChangeChannel.Eye)
                {
                    m_Renderer.material.SetColor("_EyeCL", lighColor);
                    m_Renderer.material.SetColor("_EyeCM", mainColor);
                    m_Renderer.material.SetColor("_EyeCD", darkColor);
                    // The thresholds go into one vector in the order lightEnd, lightToMediumEnd,
                    // mediumEnd, mediumToDarkEnd, and the shader reads them by that position.
                    m_Renderer.material.SetVector("_EyeCH", new Vector4(lightEnd, lightToMediumEnd, mediumEnd, mediumToDarkEnd));
                }
                else
                {
                    m_Renderer.material.SetColor("_HairCL", lighColor);
                    m_Renderer.material.SetColor("_HairCM", mainColor);
                    m_Renderer.material.SetColor("_HairCD", darkColor);
                    m_Renderer.material.SetVector("_HairCH", new Vector4(lightEnd, lightToMediumEnd, mediumEnd, mediumToDarkEnd));
                }
            }
        }
        /// <summary>
        /// The range vector keeps the shader's component order, so ColorData.ToParams on the result
        /// gives an array that ColorCorrect(float[]) accepts.
        /// </summary>
        public ColorData GetColorData(string tag)
        {
            return new ColorData()
            {
                tag = tag,
                lighColor = lighColor,
                mainColor = mainColor,
                darkColor = darkColor,
                range = new Vector4(lightEnd, lightToMediumEnd, mediumEnd, mediumToDarkEnd),
            };
        }

        /// <summary>
        /// This is the inverse of ColorCorrect(float[]), so feeding the result back in restores the
        /// same ramp, except that alpha is reset to 1.
        /// </summary>
        public float[] GetParamData()
        {
            return new float[]
            {
                lighColor.r,
                lighColor.g,
                lighColor.b,
                mainColor.r,
                mainColor.g,
                mainColor.b,
                darkColor.r,
                darkColor.g,
                darkColor.b,
                lightEnd,
                lightToMediumEnd,
                mediumEnd,
                mediumToDarkEnd
            };
        }
    }
}
