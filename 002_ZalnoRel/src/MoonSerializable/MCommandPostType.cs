namespace MoonSerializable
{
    /// <summary>Which post effects the camera's command buffer draws.</summary>
    public enum MCommandPostType
    {
        None,
        Empty,
        Outline,
        ColorGrading,
        Bloom,
        OutlineAndBloom,
        ENum,
        MCPT_NONE = None,
        MCPT_BLOOM_ONLY = Bloom,
        Normal = Outline,
        DetailGrade = ColorGrading, // from here on colour grading is drawn
        FullGrade = Bloom,
        UseOutline = OutlineAndBloom,
        MCPT_SNAPSHOT = OutlineAndBloom,
        magic_book_home = OutlineAndBloom,
    }
}
