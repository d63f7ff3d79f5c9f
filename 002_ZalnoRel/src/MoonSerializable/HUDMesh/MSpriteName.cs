namespace MoonSerializable.HUDMesh
{
    /// <summary>The HUD sprites that mark the two camps of an arena room.</summary>
    public static class MSpriteName
    {
        public const ESpriteName Group_ZhenYing1 = ESpriteName.Group_ZhenYing1;
        public const ESpriteName Group_ZhenYing2 = ESpriteName.Group_ZhenYing2;
    }
}
