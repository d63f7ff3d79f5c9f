namespace MoonSerializable
{
    /// <summary>The draw layers of the battle HUD words; lower layers are drawn first. LAST is the layer count.</summary>
    public enum EPriorityType
    {
        LOW,
        MIDDLE,
        HIGH,
        LAST,
    }
}
