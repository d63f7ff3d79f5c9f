namespace MoonCommonLib
{
    /// <summary>
    /// One instance of T for the whole game, made on first use of singleton. The network's IO threads
    /// use some singletons too (NetEventMgr), so the first use makes the instance once, whichever
    /// thread comes first.
    /// </summary>
    public abstract class MSingleton<T> : MBaseSingleton where T : new()
    {
        private static T _singleton;
        private static readonly object _makeLock = new object();

        public static T singleton
        {
            get
            {
                if (_singleton == null)
                {
                    lock (_makeLock)
                    {
                        if (_singleton == null)
                            _singleton = new T();
                    }
                }
                return _singleton;
            }
        }
    }
}
