namespace MoonCommonLib
{
    /// <summary>Called when an effect's object is loaded, with the effect id and user data.</summary>
    public delegate void FxLoadedHandler(UnityEngine.GameObject go, int fxId, object userData);
}
