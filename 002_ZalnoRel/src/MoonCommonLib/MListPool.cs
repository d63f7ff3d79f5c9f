using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses lists: Release empties a list and keeps it for the next Get.
    /// </summary>
    public static class MListPool<T>
    {
        private static readonly Stack<List<T>> _pool = new Stack<List<T>>();

        public static List<T> Get()
        {
            return _pool.Count > 0 ? _pool.Pop() : new List<T>();
        }

        public static void Release(List<T> list)
        {
            if (list == null || _pool.Contains(list))
                return;
            list.Clear();
            _pool.Push(list);
        }
    }
}
