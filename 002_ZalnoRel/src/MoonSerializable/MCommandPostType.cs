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
        UseOutline = Outline,
    }
}
