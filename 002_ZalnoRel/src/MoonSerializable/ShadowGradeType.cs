namespace MoonSerializable
{
    /// <summary>How a model's shadow is drawn; the Lua binding names None to ENum, the synonyms are the names other files use.</summary>
    public enum ShadowGradeType
    {
        INVALID = -1,
        None = 0,
        Empty,
        Plane,
        DepthMap,
        ENum,
        ShadowNone = None,
        Off = None,
        PLANE_SHADOW = Plane,
        DEPTH_BUFFER = DepthMap,
        ShadowReceive = Plane, // the highest grade without GPU instancing
    }
}
