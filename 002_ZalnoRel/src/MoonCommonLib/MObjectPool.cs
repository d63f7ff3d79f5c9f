using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace MoonCommonLib
{
    /// <summary>
    /// Reuses objects made by a factory, running the given actions when one is handed out and when
    /// it comes back.
    /// </summary>
    public class MObjectPool<T> where T : class
    {
        private readonly Stack<T> _pool = new Stack<T>();
        private readonly Func<T> _create;
        private readonly UnityAction<T> _onGet;
        private readonly UnityAction<T> _onRelease;

        public MObjectPool(Func<T> create, UnityAction<T> onGet, UnityAction<T> onRelease, UnityAction<T> onDestroy)
        {
            _create = create;
            _onGet = onGet;
            _onRelease = onRelease;
        }

        public T Get()
        {
            T obj = _pool.Count > 0 ? _pool.Pop() : _create();
            if (_onGet != null)
                _onGet(obj);
            return obj;
        }

        public void Release(T obj)
        {
            if (obj == null || _pool.Contains(obj))
                return;
            if (_onRelease != null)
                _onRelease(obj);
            _pool.Push(obj);
        }
    }
}
