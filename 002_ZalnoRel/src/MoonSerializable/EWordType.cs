namespace MoonSerializable
{
    /// <summary>Which sprite or font set of the HUD word data a cell draws with; NONE draws nothing.</summary>
    public enum EWordType
    {
        NONE = 0,
    }
}
