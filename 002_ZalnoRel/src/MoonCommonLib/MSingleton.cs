namespace MoonCommonLib
{
    /// <summary>
    /// One instance of T for the whole game, made on first use of singleton.
    /// </summary>
    public abstract class MSingleton<T> : MBaseSingleton where T : new()
    {
        private static T _singleton;

        public static T singleton
        {
            get
            {
                if (_singleton == null)
                    _singleton = new T();
                return _singleton;
            }
        }
    }
}
