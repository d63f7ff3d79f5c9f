using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>Dictionary helpers.</summary>
    public static class DictionaryEx
    {
        /// <summary>Copies every entry of from into dict; a key dict has already keeps its value unless overwrite.</summary>
        public static void AddRange<TKey, TValue>(this Dictionary<TKey, TValue> dict, Dictionary<TKey, TValue> from, bool overwrite)
        {
            if (dict == null || from == null)
                return;
            foreach (var pair in from)
            {
                if (overwrite || !dict.ContainsKey(pair.Key))
                    dict[pair.Key] = pair.Value;
            }
        }
    }
}
