using System;
using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses objects by their type: Get hands out a kept instance of the type or makes a new one
    /// with its parameterless constructor; Release keeps it for the next Get of that type.
    /// </summary>
    public static class UUIDObjectPool
    {
        private static readonly Dictionary<Type, Stack<object>> _pools = new Dictionary<Type, Stack<object>>();

        public static object Get(Type type)
        {
            Stack<object> pool;
            if (_pools.TryGetValue(type, out pool) && pool.Count > 0)
                return pool.Pop();
            return Activator.CreateInstance(type);
        }

        public static void Release(Type type, object obj)
        {
            if (obj == null)
                return;
            Stack<object> pool;
            if (!_pools.TryGetValue(type, out pool))
            {
                pool = new Stack<object>();
                _pools.Add(type, pool);
            }
            if (!pool.Contains(obj))
                pool.Push(obj);
        }
    }
}
