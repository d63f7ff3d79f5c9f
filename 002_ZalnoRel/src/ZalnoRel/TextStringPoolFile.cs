/*
 * Holds a tab-separated text table with one key and value per line, indexed by the uint hash of
 * each key from StringPoolManager.GetKey. Two dictionaries share that id: _keyDict keeps the key
 * text and _valueDict the value. Read and Insert fill both together, and Save relies on every key
 * having a matching value. Text is passed through GetOneLineString on Insert and
 * ParseFromOneLineString on Get. GetMostSimilarValue adds a fuzzy lookup over the key texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class TextStringPoolFile
    {
        public const string SUFFIX = ".kvp";
        private readonly string _filePath;
        public string FilePath => _filePath;
        /// <summary>
        /// Each access builds a new list from the dictionary, so every call costs a copy, and
        /// editing the list does not change the table.
        /// </summary>
        public List<string> Keys => _keyDict.Values.ToList();

        public List<string> Values => _valueDict.Values.ToList();

        public List<uint> Ids => _keyDict.Keys.ToList();

        private readonly Dictionary<uint, string> _keyDict = new Dictionary<uint, string>();

        private readonly Dictionary<uint, string> _valueDict = new Dictionary<uint, string>();

        public TextStringPoolFile(string path)
        {
            _filePath = path;
            // A missing file is not an error: the table starts empty, and Save creates the file.
            if (File.Exists(_filePath))
            {
                Read();
            }
        }

        private void Read()
        {
            var allTxt = FileEx.ReadText(_filePath);
            // Splits on every "\r" and "\n" so files saved in any line-ending style parse; the
            // empty pieces between "\r" and "\n", and empty lines, are removed as empty entries.
            var lines = allTxt.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                // Only the first two tab-separated fields are used. Extra columns are ignored, and
                // a line with no tab is logged and skipped.
                var strPair = line.Split('\t');
                if (strPair.Length < 2)
                {
                    MDebug.singleton.AddErrorLog("中文表 " + _filePath + " 解析错误：" + line + "," + "不存在tab");
                    continue;
                }
                var key = strPair[0];
                var value = strPair[1];
                var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
                // The first line whose key hashes to a given id wins. Later lines with that id,
                // including different keys that collide, are dropped without a log.
                if (_valueDict.ContainsKey(id) || _keyDict.ContainsKey(id))
                    continue;
                _keyDict.Add(id, key);
                _valueDict.Add(id, value);
            }
        }

        public void Insert(string key, string value)
        {
            key = MSingleton<StringPoolManager>.singleton.GetOneLineString(key);
            value = MSingleton<StringPoolManager>.singleton.GetOneLineString(value);
            // The id is computed from the normalized key, which is also the text Save writes and
            // Read later hashes, so ids stay the same across a save and reload.
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            if (_keyDict.ContainsKey(id))
            {
                _keyDict[id] = key;
            }
            else
            {
                _keyDict.Add(id, key);
            }

            if (_valueDict.ContainsKey(id))
            {
                _valueDict[id] = value;
            }
            else
            {
                _valueDict.Add(id, value);
            }
        }

        public void Clear()
        {
            _keyDict.Clear();
            _valueDict.Clear();
        }

        public void Save(string path = null)
        {
            // In play mode Save does nothing, so changes made at runtime are never written to
            // disk.
            if (Application.isPlaying)
                return;
            var strBuilder = new StringBuilder();
            var savePath = path ?? _filePath;
            foreach (var key in _keyDict)
            {
                // A key without a matching value is logged and left out of the saved file.
                if (!_valueDict.TryGetValue(key.Key, out var value))
                {
                    MDebug.singleton.AddErrorLog(string.Format("在本地化表中的key表中找到了hash {0} key为 {1} 而value表中没有该值!!",
                        key.Key, key.Value));
                    continue;
                }

                strBuilder.Append(key.Value).Append("\t").Append(value);
                strBuilder.Append(Environment.NewLine);
            }
            // Creates the target directory first, so saving to a new path does not fail.
            FileEx.MakeFileDirectoryExist(savePath);
            FileEx.SaveText(strBuilder.ToString(), savePath);
        }

        public string Get(uint key)
        {
            string value;
            if (!_valueDict.TryGetValue(key, out value))
            {
                return string.Empty;
            }

            value = MSingleton<StringPoolManager>.singleton.ParseFromOneLineString(value);
            return value;
        }

        public string Get(string key)
        {
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            return Get(id);
        }

        /// <summary>
        /// Filters to keys sharing the first or last character with key, and compares only the
        /// first min(length - 1, 10) characters of each. It keeps the candidate with the highest
        /// LevenshteinDistancePercent strictly above minMatch. For the 10-character key
        /// "shop_title", the compared prefix is "shop_titl". key must be non-empty, since key[0] is
        /// read.
        /// </summary>
        public string GetMostSimilarValue(string key, out string resultKey, float minMatch = 0.5f)
        {
            var ld = new LevenshteinDistance();
            var maxDistance = 0f;
            resultKey = key;
            var tmpKeyValueListQuick = MListPool<string>.Get();
            var tmpKeyValueListQuickFixBefore = MListPool<string>.Get();
            foreach (var str in _keyDict)
            {
                if (str.Value[0] == key[0] || str.Value[str.Value.Length - 1] == key[key.Length - 1])
                {
                    tmpKeyValueListQuick.Add(str.Value);
                    tmpKeyValueListQuickFixBefore.Add(str.Value.Substring(0, Mathf.Min(str.Value.Length - 1, 10)));
                }
            }
            var keyAfterCut = key.Substring(0, Mathf.Min(key.Length - 1, 10));
            for (var i = 0; i < tmpKeyValueListQuick.Count; i++)
            {
                var curDistance = ld.LevenshteinDistancePercent(keyAfterCut, tmpKeyValueListQuickFixBefore[i]);
                // Candidates at or below minMatch, or not strictly above the best so far, are
                // skipped, so ties keep the earlier candidate.
                if (curDistance <= minMatch || !(curDistance > maxDistance)) continue;
                resultKey = tmpKeyValueListQuick[i];
                maxDistance = curDistance;
            }
            // The lists are emptied before going back to the pool so the next user gets them
            // clean.
            tmpKeyValueListQuick.Clear();
            MListPool<string>.Release(tmpKeyValueListQuick);
            tmpKeyValueListQuickFixBefore.Clear();
            MListPool<string>.Release(tmpKeyValueListQuickFixBefore);
            // If nothing qualified, resultKey is still key itself, so this returns key's own value
            // or an empty string. The call hashes the text through Get(string).
            return Get(resultKey);
        }
    }
}
