namespace ZalnoRel.MSceneEnvoriment
{
    /// <summary>
    /// None = 0 is the default. The real weathers run from 1 (Sunny) to 11 (AfterSnow).
    /// </summary>
    public enum MWeatherType
    {
        None = 0,
        Sunny,       // 晴
        Cloudy,      // 阴
        Fog,         // 雾
        LightRain,   // 小雨
        HeavyRain,   // 大雨
        ThunderRain, // 雷雨
        LightSnow,   // 小雪
        HeavySnow,   // 大雪
        Sandstorm,   // 沙尘暴
        AfterRain,   // 雨
        AfterSnow,   // 雪
        MOriginal = None, // 原始: the scene keeps its own weather
    }
}
