/*
 * Edits a binary table of uint ids and strings on disk, using the same count-then-pairs layout as
 * the runtime readers. The constructor loads the file if it exists. Insert takes either a string
 * key, hashed with StringPoolManager.GetKey, or a ready id. Save writes all entries sorted
 * ascending by id and then appends a timestamp. Get returns an empty string for unknown ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EditorBytesStringPoolFile
    {

        private readonly string _filePath;
        public const string SUFFIX = ".bytes";
        public string FilePath => _filePath;

        private readonly Dictionary<uint, string> _localizationDict = new Dictionary<uint, string>();

        public EditorBytesStringPoolFile(string path)
        {
            _filePath = path;
            Read();
        }

        private void Read()
        {
            // A missing file leaves the table empty, so Insert and Save can create it from
            // scratch.
            if (!File.Exists(_filePath))
            {
                return;
            }
            using (var br = new BinaryReader(File.Open(_filePath, FileMode.Open)))
            {
                var localesCnt = br.ReadUInt32();
                for (var i = 0; i < localesCnt; i++)
                {
                    var key = br.ReadUInt32();
                    var value = br.ReadString();
                    // A duplicate id in the file is logged as a possible hash collision, showing
                    // both strings, and the first value is kept.
                    if (_localizationDict.ContainsKey(key))
                    {
                        MDebug.singleton.AddErrorLog(string.Format("有重复的key插入到本地表中，查看是否为hash碰撞！hash值为{0} value为{1} 被碰撞的表内值为{2}",
                            key, value, _localizationDict[key]));
                    }
                    else
                        _localizationDict.Add(key, value);
                }
            }
        }

        public void Insert(string key, string value)
        {
            // The key text is hashed and discarded; two different keys with the same hash
            // overwrite each other here.
            var id = MSingleton<StringPoolManager>.singleton.GetKey(key);
            if (_localizationDict.ContainsKey(id))
            {
                _localizationDict[id] = value;
            }
            else
            {
                _localizationDict.Add(id, value);
            }
        }

        /// <summary>
        /// Stores under a precomputed id without hashing, for callers that already hold the id.
        /// </summary>
        public void Insert(uint id, string value)
        {
            if (_localizationDict.ContainsKey(id))
            {
                _localizationDict[id] = value;
            }
            else
            {
                _localizationDict.Add(id, value);
            }
        }

        public void Clear()
        {
            _localizationDict.Clear();
        }

        public void Save(string path = null)
        {
            // With no path, Save overwrites the loaded file; File.Create truncates any existing
            // target.
            var savePath = path ?? _filePath;


            var localizationArray = new Tuple<uint, string>[_localizationDict.Count];
            var i = 0;
            foreach (var localization in _localizationDict)
            {
                localizationArray[i] = new Tuple<uint, string>(localization.Key, localization.Value);
                i++;
            }
            // Orders entries ascending by id, which the binary search in BytesStringPoolFile.Get
            // needs when such a file is loaded there.
            Array.Sort(localizationArray, (x, y) =>
            {
                if (x.Item1 < y.Item1)
                    return -1;
                else if (x.Item1 > y.Item1)
                    return 1;
                return 0;
            });

            using (var bw = new BinaryWriter(File.Create(savePath)))
            {
                bw.Write((UInt32)localizationArray.Length);
                for (int index = 0; index < localizationArray.Length; index++)
                {
                    bw.Write(localizationArray[index].Item1);
                    bw.Write(localizationArray[index].Item2);
                }

                // The trailing long makes every save produce different bytes. The readers shown
                // here stop after count records, so they never read it.
                bw.Write((DateTime.Now.Ticks));//添加该句使得对比文本更改更方便
                bw.Close();
            }
        }

        public string Get(uint key)
        {
            string value;
            if (!_localizationDict.TryGetValue(key, out value))
            {
                return string.Empty;
            }
            return value;

        }
    }
}
