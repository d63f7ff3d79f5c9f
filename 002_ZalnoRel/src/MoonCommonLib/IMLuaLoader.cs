namespace MoonCommonLib
{
    /// <summary>The Lua file loader (MLuaLoader).</summary>
    public interface IMLuaLoader : IMBase
    {
    }
}
