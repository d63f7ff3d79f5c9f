using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses dictionaries: Release empties one and keeps it for the next Get.
    /// </summary>
    public static class MDictionaryPool<TKey, TValue>
    {
        private static readonly Stack<Dictionary<TKey, TValue>> _pool = new Stack<Dictionary<TKey, TValue>>();

        public static Dictionary<TKey, TValue> Get()
        {
            return _pool.Count > 0 ? _pool.Pop() : new Dictionary<TKey, TValue>();
        }

        public static void Release(Dictionary<TKey, TValue> dict)
        {
            if (dict == null || _pool.Contains(dict))
                return;
            dict.Clear();
            _pool.Push(dict);
        }
    }
}
