using System.IO;

namespace MoonCommonLib
{
    /// <summary>
    /// Directory and path helpers that do not throw on missing folders; paths use '/'.
    /// </summary>
    public static class DirectoryEx
    {
        public static string Combine(params string[] paths)
        {
            return Path.Combine(paths).Replace('\\', '/');
        }

        public static void MakeDirectoryExist(string path)
        {
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>Deletes the folder and all it holds; nothing when it is missing.</summary>
        public static void ClearDirectorySafely(string path)
        {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                Directory.Delete(path, true);
        }

        /// <summary>The matching files, or none when the folder is missing.</summary>
        public static string[] GetFilePathsSafely(string path, string searchPattern, SearchOption option)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                return new string[0];
            return Directory.GetFiles(path, searchPattern, option);
        }
    }
}
