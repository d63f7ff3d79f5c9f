namespace MoonCommonLib
{
    /// <summary>
    /// A UI element's Spine animation, found on it by MLuaUICom.
    /// </summary>
    public interface ISpineHelper
    {
    }
}
