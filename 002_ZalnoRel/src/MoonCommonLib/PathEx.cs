using System.IO;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Where the game's files live: bundles under the streaming assets, downloads and caches under
    /// the persistent and cache folders, channel files under the config folder. Folder paths end with '/'.
    /// </summary>
    public static class PathEx
    {
        public static string MakePathStandard(string path)
        {
            return path == null ? null : path.Replace('\\', '/');
        }

        private static string Folder(string path)
        {
            path = MakePathStandard(path);
            return path.EndsWith("/") ? path : path + "/";
        }

        public static string GetBundleStreamAssetsPath(string fileName, bool fileIO = false)
        {
            return Folder(Application.streamingAssetsPath) + (fileName ?? string.Empty);
        }

        public static string GetHotUpdatePath()
        {
            return Folder(Application.persistentDataPath) + "HotUpdate/";
        }

        public static string GetUnzippedPath()
        {
            return Folder(Application.persistentDataPath) + "Unzipped/";
        }

        public static string GetCachePath()
        {
            return Folder(Application.temporaryCachePath);
        }

        public static string GetChannelConfigPathEx(MGameArea channel, string subPath)
        {
            return Folder(MSysEnvHelper.GetEnvParam("ZalnoRelConfigPath")) + "Channel/" + channel + "/" + subPath;
        }

        public static string GetChannelLocalizationPath(MGameArea channel, MGameLanguage language)
        {
            return GetChannelConfigPathEx(channel, "Localization/" + language);
        }
    }
}
