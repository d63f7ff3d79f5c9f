using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses plain objects: Get hands back one that was released before making a new one.
    /// </summary>
    public static class MCommonObjectPool<T> where T : class, new()
    {
        private static readonly Stack<T> _pool = new Stack<T>();
        private static readonly HashSet<T> _inPool = new HashSet<T>(ReferenceEqualityComparer.Instance);

        public static T Get()
        {
            if (_pool.Count == 0)
                return new T();
            T obj = _pool.Pop();
            _inPool.Remove(obj);
            return obj;
        }

        public static void Release(T obj)
        {
            if (obj != null && _inPool.Add(obj))
                _pool.Push(obj);
        }
    }
}
