using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// Reuses event arguments of one type: GetEvent hands back a recycled one before making a new one.
    /// </summary>
    public static class MEventPool<T> where T : class, IEventArg, new()
    {
        private static readonly Stack<T> _pool = new Stack<T>();
        private static bool _registered;

        public static T GetEvent()
        {
            if (!_registered)
            {
                _registered = true;
                MoonCommonLib.MSingleton<MEventMgr>.singleton.RegisterEventPool(Clear);
            }
            T e = _pool.Count > 0 ? _pool.Pop() : new T();
            e.Deprecated = false;
            return e;
        }

        public static void Recycle(T e)
        {
            if (e == null || e.Deprecated)
                return;
            e.Deprecated = true;
            _pool.Push(e);
        }

        private static void Clear()
        {
            _pool.Clear();
        }
    }
}
