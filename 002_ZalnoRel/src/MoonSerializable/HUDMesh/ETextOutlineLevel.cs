namespace MoonSerializable.HUDMesh
{
    /// <summary>The sides that a HUD text's outline is drawn on.</summary>
    [System.Flags]
    public enum ETextOutlineLevel
    {
        None = 0,
        Up = 1,
        Down = 2,
        Left = 4,
        Right = 8,
        Min = 16,
        Max = 32,
    }
}
