/*
 * Loads a binary table of uint ids and strings into a dictionary at construction. It answers
 * lookups either by id or by a string key hashed through StringPoolManager.GetKey. If the resource
 * cannot be opened, the dictionary stays empty without a log, and every Get returns an empty
 * string.
 */
using System.IO;
using System.Text;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ConflictStringPoolFile
    {
        public const string SUFFIX = ".bytes";
        private readonly string _filePath;
        public string FilePath => _filePath;

        private readonly string _suffix = SUFFIX;
        private readonly System.Collections.Generic.Dictionary<uint, string> _conflictDict = new System.Collections.Generic.Dictionary
            <uint, string>();

        public ConflictStringPoolFile(string path, string suffix = SUFFIX)
        {
            _filePath = PathEx.MakePathStandard(path);
            _suffix = suffix;
            readFile();
        }

        private void readFile()
        {
            var stream = MSingleton<MResLoader>.singleton.ReadStream(_filePath, _suffix, true);
            if (stream == null)
                return;
            using (var br = new BinaryReader(stream, Encoding.UTF8))
            {
                var count = br.ReadUInt32();
                // Emptying the dictionary first means the table reflects only this file.
                _conflictDict.Clear();
                for (int i = 0; i < count; i++)
                {
                    var id = br.ReadUInt32();
                    var content = br.ReadString();
                    // A repeated id in the file overwrites the earlier one, so the last record for
                    // an id wins.
                    if (_conflictDict.ContainsKey(id))
                    {
                        _conflictDict[id] = content;
                    }
                    else
                    {
                        _conflictDict.Add(id, content);
                    }
                }

                MDebug.singleton.AddRedLog(string.Format("添加了冲突字符串{0}个", count));
            }
        }

        public string Get(uint id)
        {
            string value;
            return _conflictDict.TryGetValue(id, out value) ? value : string.Empty;
        }

        public string Get(string key)
        {
            // The string is turned into its uint id with StringPoolManager.GetKey, so it only
            // matches ids produced by that same hashing.
            return Get(MSingleton<StringPoolManager>.singleton.GetKey(key));
        }

        public System.Collections.Generic.Dictionary<uint, string> GetConfilictDictionary()
        {
            // Returns the live dictionary, not a copy; changes made through it change what Get
            // returns.
            return _conflictDict;
        }
    }
}
