namespace MoonSerializable.HUDMesh
{
    /// <summary>The fonts of the HUD text meshes.</summary>
    public enum EFontName
    {
        NFontName_microsoftYaHei,
    }
}
