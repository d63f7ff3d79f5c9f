/*
 * Loads localized strings from loose text files for non-published builds and looks them up by hash
 * key. Init picks a folder by whether the game runs its main language: .key files come from the
 * project or config path, and otherwise .kvp files come from the channel's localization folder.
 * Files named CONFLICT_KEY fill a separate conflict pool that GetString checks before the ordinary
 * files. The string overload hashes text with StringPoolManager.GetKey and then does the same
 * lookup.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System.IO;


namespace ZalnoRel
{
    public class EditorStringPool : IStringPool
    {
        private readonly List<TextStringPoolFile> _stringPoolFiles = new List<TextStringPoolFile>();
        private readonly List<TextStringPoolKeyFile> _stringKeyFiles = new List<TextStringPoolKeyFile>();
        
        //冲突池
        private TextStringPoolFile _conflictPoolFile = null;
        /// <summary>
        /// Both conflict fields stay null when Init finds no CONFLICT_KEY file, and GetString then
        /// skips them. Only the field for the mode Init ran in is ever filled.
        /// </summary>
        private TextStringPoolKeyFile _conflictPoolKeyFile = null;

        /// <summary>
        /// Key 0 yields an empty string. Otherwise the conflict pool wins, then the first file in
        /// directory-listing order with a non-empty entry. When none has one, the value from the
        /// last file checked is returned, or empty when no file was checked.
        /// </summary>
        public override string GetString(uint key)
        {
            if (0 == key)
            {
                return string.Empty;
            }
            string poolString = string.Empty;
            // The mode must match the one Init ran in, because each mode fills only its own pair
            // of collections.
            if (MGameContext.singleton.IsMainLanguage)
            {
                if(_conflictPoolKeyFile != null)
                {
                    poolString = _conflictPoolKeyFile.Get(key);
                    if (!string.IsNullOrEmpty(poolString))
                    {
                        return poolString;
                    }
                }
                foreach (var poolFile in _stringKeyFiles)
                {
                    poolString = poolFile.Get(key);
                    if (!string.IsNullOrEmpty(poolString))
                    {
                        return poolString;
                    }
                }
            }
            else
            {
                if(_conflictPoolFile != null)
                {
                    poolString = _conflictPoolFile.Get(key);
                    if (!string.IsNullOrEmpty(poolString))
                    {
                        return poolString;
                    }
                }
                foreach (var poolFile in _stringPoolFiles)
                {
                    poolString = poolFile.Get(key);
                    if (!string.IsNullOrEmpty(poolString))
                    {
                        return poolString;
                    }
                }
            }
            return poolString;
        }

        /// <summary>
        /// Returns false only when the non-PC main-language path lacks the ZalnoRelConfigPath
        /// environment parameter. A missing folder makes Directory.GetFiles throw instead.
        /// </summary>
        public override bool Init(MGameLanguage targetLanguage = MGameLanguage.zh_CN)
        {
            if (MGameContext.singleton.IsMainLanguage)
            {
                string currentPath;
                if (MGameContext.singleton.IsPC)
                {
                    // On PC the folder sits under the data path, e.g.
                    // dataPath/Bytes/Localization/zh_CN for zh_CN.
                    currentPath = UnityEngine.Application.dataPath + "/Bytes/Localization/" + targetLanguage;
                }
                else
                {
                    if (!MoonCommonLib.MSysEnvHelper.TryGetEnvParam("ZalnoRelConfigPath", out string configPath, MoonCommonLib.MSysEnvHelper.ErrorType.Log))
                    {
                        return false;
                    }
                    currentPath = DirectoryEx.Combine(configPath, "Assets/Resources", "Localization", targetLanguage.ToString());
                }
                var stringPoolKeyFiles = Directory.GetFiles(currentPath, "*.key", SearchOption.AllDirectories);
                foreach (var filePath in stringPoolKeyFiles)
                {
                    string fileName = Path.GetFileNameWithoutExtension(filePath);
                    // If several CONFLICT_KEY files exist in subfolders, the last one listed
                    // replaces the earlier ones.
                    if (fileName == "CONFLICT_KEY")
                    {
                        _conflictPoolKeyFile = new TextStringPoolKeyFile(filePath);
                    }
                    else
                    {
                        _stringKeyFiles.Add(new TextStringPoolKeyFile(filePath));
                    }
                }
            }
            else
            {
                string path = PathEx.GetChannelLocalizationPath(MGameContext.singleton.CurrentChannel, targetLanguage);
                var stringPoolFiles = Directory.GetFiles(path, "*.kvp", SearchOption.AllDirectories);
                foreach (var filePath in stringPoolFiles)
                {
                    string fileName = Path.GetFileNameWithoutExtension(filePath);
                    if (fileName == "CONFLICT_KEY")
                    {
                        _conflictPoolFile = new TextStringPoolFile(filePath);
                    }
                    else
                    {
                        _stringPoolFiles.Add(new TextStringPoolFile(filePath));
                    }
                }
            }
            return true;
        }

        public override void Uninit()
        {

        }

        /// <summary>
        /// The text is normalized and hashed first, so looking up by text and by its hash returns
        /// the same entry.
        /// </summary>
        public override string GetString(string key)
        {
            uint ikey = StringPoolManager.singleton.GetKey(key);
            return GetString(ikey);
        }
    }
}
