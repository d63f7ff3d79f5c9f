/*
 * Holds the weather manager's sky data in three nested types. There is one WeatherSkyParamPack
 * field for each of eleven weathers and one DaytimeParamPack field for each of dawn, day, dusk and
 * night. The SkyboxCacheParam struct is held by no field of this asset. Every pack field is
 * created inline, so each is non-null on a freshly made instance. The remaining fields, such as
 * exposure, wavelengths, corona colours and the rain and snow emission rates, are single values
 * not split by weather or time of day. Nothing here combines them.
 */
using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The weather manager's asset: sky settings per weather, colours per time of day and the precipitation rates.</summary>
    public class MWeatherManagerData : ScriptableObject
    {
        /// <summary>
        /// Serializable lets Unity store each pack inline in this asset. Each pack field holds its
        /// own instance, so editing sunny leaves cloudy unchanged.
        /// </summary>
        [Serializable]
        public class WeatherSkyParamPack
        {
            public float rayleighScattering = 1f;
            public float mieScattering = 1f;
            /// <summary>
            /// This is the only weather sky value that starts at neither 1, gray nor zero.
            /// </summary>
            public float sunAnisotropyFactor = 0.8f;
            public Color skyboxCloudDarkColor = Color.gray;
            public Color skyboxFogColor = Color.gray;
            public float cloudThickness;
            public float rainOrSnowFactor;
            public float heatDistortion;
            public float rainbowDir;
        }

        /// <summary>
        /// Its colours start white and its positions and radius at zero, so an unedited time-of-day
        /// pack has no tint and enableMoon false.
        /// </summary>
        [Serializable]
        public class DaytimeParamPack
        {
            public Color pointLightColor = Color.white;
            public float pointLightRadius;
            public Color cloudAmbientColor = Color.white;
            public Color cloudSunColor = Color.white;
            public Color skyboxTintColor = Color.white;
            public Color skyboxCloudBrightColor = Color.white;
            public bool enableMoon;
            public Color horizonColor = Color.white;
            public Color skyColor = Color.white;
            public Color zenithColor = Color.white;
            public float horizonPos;
            public float zenithPos;
        }

        /// <summary>
        /// It is not marked Serializable and no field of this asset holds it, so Unity does not
        /// save it with the asset. As a struct, it is copied on every assignment.
        /// </summary>
        public struct SkyboxCacheParam
        {
            public float exposure;
            public Vector3 sunDir;
            public Vector3 skyMultiplier;
            public Vector4 lightColor;
            public Vector3 lightParam;
            public Vector3 betaR;
            public Vector3 betaR_RayleighOffset;
            public Vector3 betaM;
            public Vector3 mieC;
            public Vector3 mieG;
            public Color horizonColor;
            public Color skyColor;
            public Color zenithColor;
            public float horizonPos;
            public float zenithPos;
            public Vector4 moonInnerCorona;
            public Vector4 moonOuterCorona;
            public Matrix4x4 moonMatrix;
            public Color cloudBright;
            public Color cloudDark;
            public float cloudFactor;
            public float rainOrSnowFactor;
        }

        /// <summary>
        /// The eleven weather packs are separate fields rather than a table keyed by weather, so
        /// code choosing a pack must name the matching field itself.
        /// </summary>
        public WeatherSkyParamPack sunny = new WeatherSkyParamPack();
        public WeatherSkyParamPack cloudy = new WeatherSkyParamPack();
        public WeatherSkyParamPack mist = new WeatherSkyParamPack();
        public WeatherSkyParamPack lightRain = new WeatherSkyParamPack();
        public WeatherSkyParamPack heavyRain = new WeatherSkyParamPack();
        public WeatherSkyParamPack thunderRain = new WeatherSkyParamPack();
        public WeatherSkyParamPack afterRain = new WeatherSkyParamPack();
        public WeatherSkyParamPack lightSnow = new WeatherSkyParamPack();
        public WeatherSkyParamPack heavySnow = new WeatherSkyParamPack();
        public WeatherSkyParamPack afterSnow = new WeatherSkyParamPack();
        public WeatherSkyParamPack sandStrom = new WeatherSkyParamPack();

        public DaytimeParamPack dawnColorPack = new DaytimeParamPack();
        public DaytimeParamPack dayColorPack = new DaytimeParamPack();
        public DaytimeParamPack duskColorPack = new DaytimeParamPack();
        public DaytimeParamPack nightColorPack = new DaytimeParamPack();

        public float skyboxExposure = 1f;
        /// <summary>
        /// The defaults 680, 550 and 440 follow the long-to-short order of red, green and blue
        /// light in nanometres.
        /// </summary>
        public Vector3 wavelengths = new Vector3(680f, 550f, 440f);
        /// <summary>
        /// There is no initializer, so in C# this gradient is null until it is assigned or
        /// deserialized, unlike the pack fields above.
        /// </summary>
        public Gradient lightColor;
        public float skyboxSunSize = 1f;
        public float skyboxSpaceIntensity = 1f;
        public Color moonInnerCorona = Color.white;
        public Color moonOuterCorona = Color.white;
        public bool linearSpace;
        public bool tonemapping;
        public Color rainbowColor = Color.white;
        public Texture2D noiseAndDirt;

        /// <summary>
        /// The precipitation rates all default to 0. Rain is split into light, heavy by time, heavy
        /// by distance and splash. Snow is split into light and heavy, each by time and by
        /// distance.
        /// </summary>
        public float rainFallLightEmission;
        public float rainFallHeavyTimeEmission;
        public float rainFallHeavyDistanceEmission;
        public float rainSplashEmission;
        public float snowFallLightTimeEmission;
        public float snowFallLightDistanceEmission;
        public float snowFallHeavyTimeEmission;
        public float snowFallHeavyDistanceEmission;
    }
}
