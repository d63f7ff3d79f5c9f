namespace MoonCommonLib
{
    /// <summary>Called when an effect is destroyed, with the effect id and user data.</summary>
    public delegate void FxDestroyHandler(bool destroyed, int fxId, object userData);
}
