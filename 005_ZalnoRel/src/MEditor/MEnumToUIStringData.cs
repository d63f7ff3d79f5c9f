/*
 * Maps between a UI list position and a value of T, using parallel name and value arrays plus a
 * reverse dictionary built once in the constructor. An out-of-range index yields default(T), and
 * an unknown value yields index 0, so it selects the first entry.
 */
using PbLocal.Xml;
using System.Collections.Generic;
using MEditor;


namespace MEditor
{
    public class MEnumToUIStringData<T>
    {
        /// <summary>
        /// UI名称
        /// </summary>
        public string[] names { get; private set; }

        private T[] _index2Enum;
        private Dictionary<T, int> _enum2Index;

        public MEnumToUIStringData(List<string> nameList, List<T> enumList)
        {
            names = nameList.ToArray();
            _index2Enum = enumList.ToArray();
            _enum2Index = new Dictionary<T, int>();
            for (int i = 0; i < _index2Enum.Length; i++)
            {
                // Dictionary.Add throws on a repeated value, so each value in enumList must appear
                // once; names is not checked against enumList's length.
                _enum2Index.Add(_index2Enum[i], i);
            }
        }

        public T GetEnumByIndex(int index)
        {
            if (index < 0 || index >= _index2Enum.Length)
            {
                return default(T);
            }
            return _index2Enum[index];
        }

        public int GetIndexByEnum(T key)
        {
            int result = 0;
            _enum2Index.TryGetValue(key, out result);
            return result;
        }
    }
}
