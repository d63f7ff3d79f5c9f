/*
 * Translates text keys into display strings by loading a tab-separated table lazily, on first use.
 * Published builds read a table whose second column is a numeric string id, which is resolved
 * later through StringPoolManager. Other builds read a table whose second column is source text;
 * that text is turned into an id and also kept as an override string. Get, FindKey and StringDict
 * each load the table while the static loaded flag is unset, and a load that finds no file leaves
 * the flag unset, so the next call tries again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using MoonCommonLib;
using Google.Protobuf;
using Debug = UnityEngine.Debug;

namespace ZalnoRel
{
    /// <summary>
    /// 大表格式：key  8位数字
    /// </summary>
    public class Localization : MSingleton<Localization>
    {
        /// <summary>
        /// 本地化表文件
        /// </summary>
        public const string LocalizationFileName = "ManualLocalizationTable";
        public const string EditorLocalizationFileName = "ManualLocalizationTable_Editor";
        /// <summary>
        /// Static, so it is shared by every instance of the class; it is set only after a table
        /// stream was opened and read.
        /// </summary>
        private static bool _hasInited = false;
        /// <summary>
        /// Builds &lt;ZalnoRelConfigPath env
        /// param&gt;/Assets/Resources/Localization/ManualLocalizationTable.txt; the loaders below
        /// read through MResLoader with a relative path instead.
        /// </summary>
        public static string LocalizationFilePath =>
            DirectoryEx.Combine(MSysEnvHelper.GetEnvParam("ZalnoRelConfigPath"), "Assets/Resources",
                "Localization", LocalizationFileName + ".txt");
        public static string EditorLocalizationFilePath =>
            DirectoryEx.Combine(MSysEnvHelper.GetEnvParam("ZalnoRelConfigPath"), "Assets/Resources",
                "Localization", EditorLocalizationFileName + ".txt");
        /// <summary>
        /// Maps each trimmed key to its numeric string id; either loader fills it, and the first
        /// occurrence of a key wins.
        /// </summary>
        private readonly Dictionary<string, uint> _stringDict = new Dictionary<string, uint>();
        /// <summary>
        /// Id-to-text overrides filled only by InitEditor; Get consults it before the string pool
        /// whenever it has entries.
        /// </summary>
        private readonly Dictionary<uint, string> _editorDict = new Dictionary<uint, string>();
        /// <summary>
        /// Loads the table on first access, so callers get a filled dictionary once a table file
        /// was found.
        /// </summary>
        public Dictionary<string, uint> StringDict
        {
            get
            {
                if (!_hasInited)
                {
                    Init();
                }
                return _stringDict;
            }
        }

        /// <summary>
        /// 读取表文件
        /// </summary>
        /// <returns></returns>
        public override bool Init()
        {
            // Published builds use the numeric-id table; all other builds use the editor text
            // table.
            return MSingleton<MGameContext>.singleton.IsPublish ? InitRuntime() : InitEditor();
        }

        private bool InitRuntime()
        {
            _stringDict.Clear();
            Stream s = MSingleton<MResLoader>.singleton.ReadStream("Localization/" + LocalizationFileName, ".txt",
                false);
            if (s == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("找不到中文表: " + "Localization/" +
                                                         LocalizationFileName);
                return false;
            }

            // 打开文件
            using (TextReader tr = new StreamReader(s, System.Text.Encoding.UTF8, false, 1024))
            {
                string line;
                // Reading stops at the first empty line as well as at end of stream, so rows after
                // a blank line are ignored.
                while (!string.IsNullOrEmpty(line = tr.ReadLine()))
                {
                    string[] strArr = line.Split('\t');
                    // Lines with no tab are logged and skipped; columns after the second are
                    // ignored.
                    if (strArr.Length < 2)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog($"中文表解析错误：{line},不存在tab");
                        continue;
                    }

                    string key = strArr[0].Trim();
                    // Example: the row "Btn_Ok<TAB>10000001" maps key Btn_Ok to id 10000001.
                    uint value = uint.Parse(strArr[1]);
                    // 插入数据到字典中
                    if (_stringDict.ContainsKey(key))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("中文表键值重复：" + line);
                    }
                    else _stringDict.Add(key, value);
                }

                _hasInited = true;
            }

            return true;
        }
        
        private bool InitEditor()
        {
            _stringDict.Clear();
            Stream s = MSingleton<MResLoader>.singleton.ReadStream("Localization/" + EditorLocalizationFileName,
                ".txt", true);
            if (s == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("找不到中文表: " + "Localization/" +
                                                         EditorLocalizationFileName);
                return false;
            }

            // 打开文件
            using (TextReader tr = new StreamReader(s, System.Text.Encoding.UTF8, false, 1024))
            {
                string line;
                while (!string.IsNullOrEmpty(line = tr.ReadLine()))
                {
                    string[] strArr = line.Split('\t');
                    if (strArr.Length < 2)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog($"中文表解析错误：{line},不存在tab");
                        continue;
                    }

                    string key = strArr[0].Trim();
                    string value = strArr[1];
                    // 插入数据到字典中
                    if (_stringDict.ContainsKey(key))
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog("中文表键值重复：" + line);
                    }
                    else
                    {
                        //原语言
                        uint originKey = MSingleton<StringPoolManager>.singleton.GetKey(value);
                        // 如果非主语言
                        if (!MSingleton<MGameContext>.singleton.IsMainLanguage)
                        {
                            // For a non-main language the stored text is whatever the pool returns
                            // for the source text, while the id still comes from the source text
                            // itself.
                            value = MSingleton<StringPoolManager>.singleton.GetString(value);
                        }
                        // Several keys may share one source text and so one id; only the first
                        // text stored for an id is kept.
                        if (!_editorDict.ContainsKey(originKey))
                        {
                            _editorDict.Add(originKey, value);
                        }
                        _stringDict.Add(key, originKey);
                    }
                }

                _hasInited = true;
            }

            return true;
        }

        /// <summary>
        /// 翻译
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string Get(string key, string defaultValue = null)
        {
            if (!_hasInited) Init();
            // 判断 key 是否在字典中
            uint value;
            // Example: Get("Missing") returns "Missing", and Get("Missing", "x") returns "x".
            if (!_stringDict.TryGetValue(key, out value))
            {
                // Unknown keys are returned unchanged, or as the default given.
                return defaultValue ?? key;
            }
            // The editor override wins; a value carrying the pool's conflict flag is replaced by
            // the result of GetConflictOriginKey.
            string temp;
            //优先查找调试在线表
            if (_editorDict.Count > 0 && _editorDict.TryGetValue(value, out temp))
            {
                if (MSingleton<StringPoolManager>.singleton.HasConflictFlag(temp))
                {
                    return MSingleton<StringPoolManager>.singleton.GetConflictOriginKey(temp);
                }

                return temp;
            }
            // 根据 value 获取对应的字符串
            temp = MSingleton<StringPoolManager>.singleton.GetString(value);
            // A key present in the table but with no pool text yields an empty string, not the
            // key.
            if (!string.IsNullOrEmpty(temp))
            {
                return temp;
            }
            return string.Empty;
        }

        /// <summary>
        /// 反向查找
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string FindKey(string value)
        {
            // Converts the text to its id, then scans all keys linearly and returns the first key
            // met in enumeration order, or null when none matches.
            if (!_hasInited) Init();
            // 转换表
            uint uintValue = MSingleton<StringPoolManager>.singleton.GetKey(value);
            // 通过遍历字典查找 key
            foreach (KeyValuePair<string, uint> pair in _stringDict)
            {
                if (pair.Value == uintValue) return pair.Key;
            }
            return null;
        }
    }
}
