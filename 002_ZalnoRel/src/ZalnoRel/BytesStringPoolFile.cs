/*
 * Loads a binary table of uint keys and strings into an array once, at construction, and answers
 * lookups by binary search over that array. The constructor normalizes the path and calls
 * readFile, which fills the LocalizationString array. Get then probes the array with a shared
 * search key. The array keeps the file's order, so the file must already list keys in ascending
 * order for Get to find them.
 */
using System.IO;
using System.Text;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
    public class BytesStringPoolFile
    {
        private string _filePath;
        public string FilePath => _filePath;
        public class LocalizationString : System.IComparable<LocalizationString>
        {
            public uint key;
            public string value;


            /// <summary>
            /// Every lookup reuses this one instance, so the object returned by GetSearchKey is
            /// only valid until the next call overwrites its key.
            /// </summary>
            private static LocalizationString _SearchKey = new LocalizationString();

            public static LocalizationString GetSearchKey(uint key)
            {
                _SearchKey.key = key;
                return _SearchKey;
            }

            public int CompareTo(BytesStringPoolFile.LocalizationString other)
            {
                // Compares with < and > rather than subtracting, because the difference of two
                // uints cast to int could come out with the wrong sign.
                if (key < other.key)
                    return -1;
                else if (key > other.key)
                    return 1;
                else
                    return 0;
            }
        }

        private LocalizationString[] _localizations;

        public LocalizationString[] Localizations
        {
            get { return _localizations; }
        }

        private string _suffix = SUFFIX;

        public const string SUFFIX = ".bytes";

        public BytesStringPoolFile(string path, string suffix = SUFFIX)
        {
            _filePath = PathEx.MakePathStandard(path);
            _suffix = suffix;
            readFile();
        }

        private void readFile()
        {
            var sr = MSingleton<MResLoader>.singleton.ReadStream(_filePath, _suffix, true);
            // When the resource cannot be opened, an error is logged and _localizations stays
            // null, so every later Get returns an empty string.
            if (sr == null)
            {
                MDebug.singleton.AddErrorLog("不存在" + _filePath + _suffix + "!!请检查路径");
                return;
            }
            using (var br = new BinaryReader(sr, Encoding.UTF8))
            {
                // The layout is a leading uint count, then count records of a uint key and a
                // length-prefixed string. Disposing the reader also disposes the stream.
                uint count = br.ReadUInt32();
                _localizations = new LocalizationString[count];
                for (int i = 0; i < count; i++)
                {
                    LocalizationString localization = new LocalizationString();
                    localization.key = br.ReadUInt32();
                    localization.value = br.ReadString();
                    _localizations[i] = localization;           
                }
                MDebug.singleton.AddRedLog(string.Format("添加了字符串{0}个", count));
            }
        }

        public string Get(uint key)
        {
            if (_localizations == null)
            {
                return string.Empty;
            }
            // BinarySearch returns a negative value when the key is absent. Its result is only
            // meaningful if the array is sorted ascending by key.
            int index = System.Array.BinarySearch(_localizations, LocalizationString.GetSearchKey(key));
            if (index < 0 || index > _localizations.Length)
            {
                return string.Empty;

            }

            return _localizations[index].value;

        }
    }
}
