namespace ZalnoRel.MSceneEnvoriment
{
    /// <summary>
    /// ENum is the count including None (5). New periods must go before it.
    /// </summary>
    public enum MPeriodType
    {
        None = 0,
        Morning,     // 晨
        Afternoon,   // 午
        Evening,     // 夕
        LateNight,   // 夜
        ENum,        // 枚举总数
        MOriginal = None, // 原始: the scene keeps its own period
    }
}
