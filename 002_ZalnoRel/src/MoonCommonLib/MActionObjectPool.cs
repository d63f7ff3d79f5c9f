using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses objects that take part in their pooling: Get calls the object's Get, Release its Release.
    /// </summary>
    public static class MActionObjectPool<T> where T : class, IActionObjectPool, new()
    {
        private static readonly Stack<T> _pool = new Stack<T>();
        private static readonly HashSet<T> _inPool = new HashSet<T>(ReferenceEqualityComparer.Instance);

        public static T Get()
        {
            T obj;
            if (_pool.Count > 0)
            {
                obj = _pool.Pop();
                _inPool.Remove(obj);
            }
            else
            {
                obj = new T();
            }
            obj.Get();
            return obj;
        }

        public static void Release(T obj)
        {
            if (obj == null || !_inPool.Add(obj))
                return;
            obj.Release();
            _pool.Push(obj);
        }
    }
}
