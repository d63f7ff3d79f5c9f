/*
 * Edits a binary table of uint ids and strings directly on disk. The constructor loads the file if
 * it exists, Insert adds or replaces entries keyed by the hash of a string key, and Save writes
 * the whole table back sorted by id. The layout is a uint count followed by pairs of a uint id and
 * a length-prefixed string, the same layout that BytesStringPoolFile and ConflictStringPoolFile
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MoonCommonLib;

namespace ZalnoRel
{
    public class EditorBytesConflictStringPoolFile
    {
        private readonly string _filePath;
        public const string SUFFIX = ".bytes";
        public string FilePath => _filePath;

        private readonly Dictionary<uint, string> _localizationDict = new Dictionary<uint, string>();

        public EditorBytesConflictStringPoolFile(string path)
        {
            _filePath = path;
            Read();
        }

        private void Read()
        {
            // A missing file leaves the table empty, so a new file can be built with Insert and
            // then written with Save.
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
                    // Within the file, the first record for an id is kept and later ones are
                    // skipped silently.
                    if (_localizationDict.ContainsKey(key))
                    {
                        continue;
                    }
                    _localizationDict.Add(key, value);
                }
            }

        }

        /// <summary>
        /// Always overwrites. Only the id from StringPoolManager.GetKey is kept, so the key text
        /// itself is never stored.
        /// </summary>
        public void Insert(string key, string value)
        {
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

        public void Clear()
        {
            _localizationDict.Clear();
        }

        public void Save(string path = null)
        {
            // With no path, Save overwrites the file it was loaded from; File.Create truncates any
            // existing file at the target.
            var savePath = path ?? _filePath;


            var localizationArray = new Tuple<uint, string>[_localizationDict.Count];
            var i = 0;
            foreach (var localization in _localizationDict)
            {
                localizationArray[i] = new Tuple<uint, string>(localization.Key, localization.Value);
                i++;
            }
            // Sorting ascending by id produces the order that BytesStringPoolFile.Get's binary
            // search needs if the file is loaded there. For example, ids 9, 2, 5 are written as 2,
            // 5, 9.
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
                bw.Close();
            }
        }

        public string Get(uint key)
        {
            string value;
            if (_localizationDict.TryGetValue(key, out value))
            {
                return value;
            }
            return string.Empty;

        }
    }
}
