namespace MoonCommonLib
{
    /// <summary>Called when an asset load ends: the asset, the caller's object and the load id.</summary>
    public delegate void LoadCallBack(UnityEngine.Object obj, object cbObj, uint loadId);
}
