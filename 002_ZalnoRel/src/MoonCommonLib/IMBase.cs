namespace MoonCommonLib
{
    /// <summary>
    /// What every interface held by MInterfaceMgr shares: a flag set once the object is given up.
    /// </summary>
    public interface IMBase
    {
        bool Deprecated { get; set; }
    }
}
