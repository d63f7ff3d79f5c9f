/*
 * Holds one weather's settings as plain serialized fields with no methods, so no code here ties
 * one field to another. The fog, blend-colour and blend-distance settings each come as a base
 * value plus dawn, dusk and night variants. Separate groups cover clouds, scattering, wind, heat
 * distortion and lightning.
 */
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Fog, wind, cloud and lightning settings of one weather.</summary>
    public class MWeatherData : ScriptableObject
    {
        /// <summary>
        /// Because an enum field defaults to zero, None, the first member, is what mapMode holds
        /// until it is set.
        /// </summary>
        public enum MapMode
        {
            None,
            Wind,
            Snow,
            Wash,
            Lightning,
        }

        /// <summary>
        /// A new asset starts as WT_Sunny, unlike mapMode, which starts at its zero value.
        /// </summary>
        public MEnvorimentData.WeatherType weatherType = MEnvorimentData.WeatherType.WT_Sunny;
        public MapMode mapMode;
        public Texture2D sceneMap;
        public int worldSize = 100;
        public bool keepSceneColor;
        public Color sceneColor = Color.white;
        public Color cloudMaskColor = Color.white;
        public Vector2 cloudSpeed;
        public Vector2 fogSpeed;
        public bool enableDayTimeFog;
        public Color fogColor = Color.gray;
        /// <summary>
        /// The daytime variants sit beside the base fogColor. The blend colours, starts and ends
        /// below repeat the same four-way split.
        /// </summary>
        public Color fogColorDawn = Color.gray;
        public Color fogColorDusk = Color.gray;
        public Color fogColorNight = Color.gray;
        public Color fogBlendColor = Color.gray;
        public Color fogBlendColorDawn = Color.gray;
        public Color fogBlendColorDusk = Color.gray;
        public Color fogBlendColorNight = Color.gray;
        public float fogBlendStart;
        public float fogBlendStartDawn;
        public float fogBlendStartDusk;
        public float fogBlendStartNight;
        public float fogBlendEnd;
        public float fogBlendEndDawn;
        public float fogBlendEndDusk;
        public float fogBlendEndNight;
        public float hightFogStart;
        public float hightFogExp;
        public bool camFogAffectHightFog;
        public float scatterStart;
        public float mieG;
        public float mieDensity;
        public float rayleighDensity;
        public Vector3 windDirection;
        public float windIntensity;
        public float windFrequency;
        public float heatDistortion;
        public float rainbowDir;
        public Color skyboxFogColor = Color.gray;
        public Color lightningColor = Color.white;
        /// <summary>
        /// There is no initializer, so in C# this is null on an instance until it is assigned or
        /// filled by deserialization.
        /// </summary>
        public AnimationCurve lightningCurve;
        public Vector4 lightningPosRange;
        public float lightningLoopTime;
        public int lightningFxID;
        public int lightningSoundID;
    }
}
