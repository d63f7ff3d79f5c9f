namespace MoonSerializable
{
    /// <summary>
    /// Quality grades from lowest to highest, numbered as MQualityGradeSetting reads its levels:
    /// 0 (Quality_Server) to 4 (Quality_Ultrahigh). The synonyms are the names other files use.
    /// </summary>
    public enum QualityGradeType
    {
        Unknown = -1,
        None = Unknown,
        VeryLow = 0,
        Low,
        Middle,
        High,
        VeryHigh,
        ENum,
        Quality_Server = VeryLow,
        Quality_Low = Low,
        Quality_Middle = Middle,
        Quality_High = High,
        Quality_Ultrahigh = VeryHigh,
        Mid = Middle,
        Medium = Middle,
        QGT_Middle = Middle,
        QualityGrade_Middle = Middle,
        Gao = High,
        QualityGrade_High = High,
        QGT_Ultra = VeryHigh,
        UltraL = VeryHigh,
        UltraS = ENum,
    }
}
