using System.IO;
using System.Text;

/// <summary>Reads the wardrobe manifests (JSON files of the Analysis folder) for the wardrobe add-ons.</summary>
public static class WardrobeManifestRuntime
{
    public static bool Exists(string path)
    {
        return !string.IsNullOrEmpty(path) && File.Exists(path);
    }

    public static string ReadAllText(string path)
    {
        return File.ReadAllText(path, Encoding.UTF8);
    }
}
