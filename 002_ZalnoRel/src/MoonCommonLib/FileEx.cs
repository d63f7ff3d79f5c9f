using System.IO;
using System.Text;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// File helpers: text in UTF-8, textures as image files.
    /// </summary>
    public static class FileEx
    {
        public static void AssureDirectoryExist(string path)
        {
            DirectoryEx.MakeDirectoryExist(path);
        }

        public static void MakeFileDirectoryExist(string filePath)
        {
            DirectoryEx.MakeDirectoryExist(Path.GetDirectoryName(filePath));
        }

        public static void SaveText(string text, string filePath)
        {
            MakeFileDirectoryExist(filePath);
            File.WriteAllText(filePath, text, new UTF8Encoding(false));
        }

        /// <summary>The file's text, or null when it is missing.</summary>
        public static string ReadText(string filePath)
        {
            return File.Exists(filePath) ? File.ReadAllText(filePath, Encoding.UTF8) : null;
        }

        public static bool StreamingAssetExist(string location)
        {
            return File.Exists(DirectoryEx.Combine(Application.streamingAssetsPath, location));
        }

        /// <summary>The image file as a texture, or null when it is missing or unreadable.</summary>
        public static Texture2D OpenTexture(int width, int height, string filePath, TextureFormat format, bool mipChain = true)
        {
            if (!File.Exists(filePath))
                return null;
            var tex = new Texture2D(width, height, format, mipChain);
            return tex.LoadImage(File.ReadAllBytes(filePath)) ? tex : null;
        }

        public static void SaveTexture(Texture2D texture, string filePath)
        {
            MakeFileDirectoryExist(filePath);
            File.WriteAllBytes(filePath, texture.EncodeToPNG());
        }
    }
}
