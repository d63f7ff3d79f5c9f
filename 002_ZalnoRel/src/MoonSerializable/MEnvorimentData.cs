/*
 * Groups a scene's lightmap, day-time and weather assets and defines the day-time and weather bit
 * masks that other data uses.
 */
using System;

namespace MoonSerializable
{
    /// <summary>A scene's environment: its lightmap, day-time and weather data; the enums are masks.</summary>
    [Serializable]
    public class MEnvorimentData
    {
        /// <summary>
        /// Each member is its own bit, so masks combine with |; the plain-word names below are
        /// aliases of the DT_ values, not extra bits.
        /// </summary>
        [Flags]
        public enum DaytimeType
        {
            None = 0,
            DT_Dawn = 1,
            DT_Daytime = 2,
            DT_Dusk = 4,
            DT_Night = 8,
            /// <summary>
            /// DT_All is 1 | 2 | 4 | 8 = 15, every time of day at once.
            /// </summary>
            DT_All = DT_Dawn | DT_Daytime | DT_Dusk | DT_Night,
            Dawn = DT_Dawn,
            Day = DT_Daytime,
            Dusk = DT_Dusk,
            Sunset = DT_Dusk,
            Night = DT_Night,
            NightFall = DT_Night,
        }

        [Flags]
        public enum WeatherType
        {
            None = 0,
            WT_Sunny = 1,
            /// <summary>
            /// Each weather is a separate bit 1 &lt;&lt; n, so WT_LightRain | WT_Thunder is 8 | 32
            /// = 40.
            /// </summary>
            WT_Cloudy = 1 << 1,
            WT_Fogging = 1 << 2,
            WT_LightRain = 1 << 3,
            WT_RainStorm = 1 << 4,
            WT_Thunder = 1 << 5,
            WT_AfterRain = 1 << 6,
            WT_LightSnow = 1 << 7,
            WT_Snowstorm = 1 << 8,
            WT_AfterSnow = 1 << 9,
            WT_Sandstorm = 1 << 10,
            /// <summary>
            /// Aliases share the WT_ values, so ToString on such a value may print either name.
            /// </summary>
            Fine = WT_Sunny,
            Cloudy = WT_Cloudy,
            Fog = WT_Fogging,
            Drizzle = WT_LightRain,
            Rain = WT_RainStorm,
            Thunderstorm = WT_Thunder,
            Rainafter = WT_AfterRain,
            Snow = WT_LightSnow,
            BigSnow = WT_Snowstorm,
            Snowafter = WT_AfterSnow,
            Sandstorm = WT_Sandstorm,
        }

        public MLightmapData lightmapData;
        public MDayTimeData dayTimeData;
        public MWeatherData weatherData;
    }
}
