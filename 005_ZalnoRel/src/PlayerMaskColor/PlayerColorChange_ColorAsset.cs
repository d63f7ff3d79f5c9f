/*
 * ColorAsset is a ScriptableObject that keeps a list of tagged color ramps. ColorData.ToParams
 * flattens one ramp into the 13-float layout that PlayerColorChange.ColorCorrect(float[]) reads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PlayerMaskColor
{
    [Serializable]
    public class ColorAsset : ScriptableObject
    {
        public List<ColorData> datas = new List<ColorData>();
    }
    [Serializable]
    public class ColorData
    {
        public string tag;
        public Color lighColor;
        public Color mainColor;
        public Color darkColor;
        public Vector4 range;

        /// <summary>
        /// range.x to range.w map to lightEnd, lightToMediumEnd, mediumEnd and mediumToDarkEnd, in
        /// that order.
        /// </summary>
        public float[] ToParams()
        {
            return new float[] {
                lighColor.r,
                lighColor.g,
                lighColor.b,
                mainColor.r,
                mainColor.g,
                mainColor.b,
                darkColor.r,
                darkColor.g,
                darkColor.b,
                range.x,
                range.y,
                range.z,
                range.w
            };
        }
    }
}
