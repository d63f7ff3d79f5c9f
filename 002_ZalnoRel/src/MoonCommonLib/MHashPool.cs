using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses hash sets: Release empties a set and keeps it for the next Get.
    /// </summary>
    public static class MHashPool<T>
    {
        private static readonly Stack<HashSet<T>> _pool = new Stack<HashSet<T>>();

        public static HashSet<T> Get()
        {
            return _pool.Count > 0 ? _pool.Pop() : new HashSet<T>();
        }

        public static void Release(HashSet<T> set)
        {
            if (set == null || _pool.Contains(set))
                return;
            set.Clear();
            _pool.Push(set);
        }
    }
}
