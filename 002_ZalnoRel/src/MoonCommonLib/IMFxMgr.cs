namespace MoonCommonLib
{
    /// <summary>The effect manager (MFxMgr), attached as "MFxMgr".</summary>
    public interface IMFxMgr : IMBase
    {
    }
}
