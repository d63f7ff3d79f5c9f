namespace MoonCommonLib
{
    /// <summary>
    /// Base of every manager singleton: Init marks it inited, Uninit clears that; OnLogout and
    /// OnClear are hooks that the managers override.
    /// </summary>
    public abstract class MBaseSingleton
    {
        public bool IsInited { get; protected set; }

        public virtual bool Init()
        {
            IsInited = true;
            return true;
        }

        public virtual void Uninit()
        {
            IsInited = false;
        }

        public virtual void OnLogout(bool clearAccountData = true)
        {
        }

        public virtual void OnClear()
        {
        }
    }
}
