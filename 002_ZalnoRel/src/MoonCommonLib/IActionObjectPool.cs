namespace MoonCommonLib
{
    /// <summary>
    /// An object that MActionObjectPool reuses: Get when handed out, Release when handed back,
    /// Destory when the pool drops it.
    /// </summary>
    public interface IActionObjectPool
    {
        void Get();
        void Release();
        void Destory();
    }
}
