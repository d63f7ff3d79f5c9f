/*
 * Owns the process-wide string pool and the key rules shared by every pool. Init picks the binary
 * runtime pool for published builds or the text-file editor pool otherwise, and loads it for the
 * current language; GetString initializes on first use. Keys are hashes of text normalized to one
 * line. Conflict keys wrap text in '@' with '#' marks so that colliding entries get distinct
 * hashes. StringPoolMixin turns two localization-name structs into display text through this
 * manager or Localization.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System.Text;

namespace ZalnoRel
{
    public class StringPoolManager : MSingleton<StringPoolManager>
    {
        public const string LocalizationPath = "Localization";
        public const string TranslateStringPoolName = "TRANSLATE_STRING_POOL";
        public const string StringCachePoolName = "EDITOR_STRING_POOL_CACHE";
        public const string StringCacheConflicPoolName = "EDITOR_STRING_POOL_CONFLICT_CACHE";
        public const string StringPoolKeyFileName = "STRING_POOL_KEY";
        public const string FullStringPoolKeyFileName = "FULL_KEY";
        public const string ConflictKeyFileName = "CONFLICT_KEY";

        /// <summary>
        /// Example: with current language ja this gives JA_RUNTIME_STRING_POOL.
        /// </summary>
        public static string RuntimeStringPoolName => MGameContext.singleton.CurrentLanguage.ToString().ToUpper() + "_RUNTIME_STRING_POOL";
        public static string RuntimeStringPoolExtendsName => MGameContext.singleton.CurrentLanguage.ToString().ToUpper() + "_RUNTIME_STRING_POOL_EXTENDS";
        public static string RuntimeConflictStringPoolName => MGameContext.singleton.CurrentLanguage.ToString().ToUpper() + "_RUNTIME_CONFLICT_STRING_POOL";

        
        public IStringPool StringPool { get; private set; }

        /// <summary>
        /// base.Init is reached only after the pool loads, so a failed load returns false early.
        /// </summary>
        public override bool Init()
        {
            if(IsInited)
            {
                return true;
            }
            if (MGameContext.singleton.IsPublish)
            {
                StringPool = new RuntimeStringPool();
            }
            else
            {
                StringPool = new EditorStringPool();
            }
            bool ret = StringPool.Init(MGameContext.singleton.CurrentLanguage);
            if (!ret) return false;
            return base.Init();
        }

        public override void Uninit()
        {
            StringPool?.Uninit();
            base.Uninit();
        }

        public string GetString(uint key)
        {
            if(!IsInited)
            {
                Init();
            }
            return StringPool.GetString(key);
        }

        public string GetString(string key)
        {
            if(!IsInited)
            {
                Init();
            }
            return StringPool.GetString(key);
        }

        /// <summary>
        /// Example: "Line1\nLine2 " with a real newline becomes Line1\nLine2 with a literal
        /// backslash-n and the trailing space trimmed, and is then hashed. Text with a real line
        /// break and text already holding the escape map to the same key.
        /// </summary>
        public uint GetKey(string key)
        {
            key = GetOneLineString(key);
            return MCommonFunctions.GetHash(key);
        }

        public string GetOneLineString(string source)
        {
            return source.Replace("\n", "\\n").Replace("\r", "\\r").Replace("\t", "\\t").TrimEnd();
        }

        /// <summary>
        /// Reverses the escapes but cannot restore whitespace that GetOneLineString trimmed.
        /// </summary>
        public string ParseFromOneLineString(string oneline)
        {
            return oneline.Replace("\\n", "\n").Replace("\\r", "\r").Replace("\\t", "\t");
        }

        public string AddConflictFlag(string key, int count = 1)
        {
            StringBuilder builder = SharedStringBuilder.Get().Append("@").Append(key);
            for(int i = 0; i < count; ++i)
            {
                builder.Append("#");
            }
            return builder.Append("@").ToString();
        }

        public string ConvertConflictKey(Dictionary<uint, string> keyDict, string key)
        {
            string originKey = key;
            if (HasConflictFlag(originKey))
            {
                originKey = GetConflictOriginKey(originKey);
            }
            key = AddConflictFlag(originKey);
            uint keyHash = GetKey(key);
            int count = 1;
            while(keyDict.ContainsKey(keyHash))
            {
                ++count;
                key = AddConflictFlag(originKey, count);
                keyHash = GetKey(key);
            }
            return key;
        }

        /// <summary>
        /// Removes every '@' and '#', including any that belong to the original text.
        /// </summary>
        public string GetConflictOriginKey(string originKey)
        {
            originKey = originKey.Replace("@", "").Replace("#", "");
            return originKey;
        }

        /// <summary>
        /// A lone "@" also counts as flagged, because it both starts and ends with '@'.
        /// </summary>
        public bool HasConflictFlag(string key)
        {
            return key.StartsWith("@") && key.EndsWith("@");
        }
    }

    public static class StringPoolMixin
    {
        /// <summary>
        /// Id-type names go through the string pool, custom strings are returned unchanged, and
        /// key-type names go through Localization. Any other type logs an error and returns an
        /// empty string.
        /// </summary>
        public static string GetString(this TALNEVEX.LocalizationName data)
        {
            switch(data.Type)
            {
                case TALNEVEX.LocalizationNameType.KLocalizationNameTypeId:
                    return StringPoolManager.singleton.GetString(data.Id);
                case TALNEVEX.LocalizationNameType.KLocalizationNameTypeCusmStr:
                    return data.Str;
                case TALNEVEX.LocalizationNameType.KLocalizationNameTypeKey:
                    return Localization.singleton.Get(data.Str);
                default:
                    MDebug.singleton.AddErrorLog(string.Format("传入的类型无效！！！{0}", data.Type));
                    return string.Empty;
            }
        }

        /// <summary>
        /// Same mapping as above, for the native library's name struct.
        /// </summary>
        public static string GetString(this ROGameLibs.ROLocalName data)
        {
            switch (data.type)
            {
                case ROGameLibs.ROLocalNameType.kLocalNameTypeID:
                    return StringPoolManager.singleton.GetString(data.id);
                case ROGameLibs.ROLocalNameType.kLocalNameTypeCusmStr:
                    return data.str;
                case ROGameLibs.ROLocalNameType.kLocalNameTypeKey:
                    return Localization.singleton.Get(data.str);
                default:
                    MDebug.singleton.AddErrorLog(string.Format("传入的类型无效！！！{0}", data.type));
                    return string.Empty;
            }
        }
    }
}
