namespace MoonCommonLib
{
    /// <summary>The bridge of Lua protocols to the network (MLuaNetworkHelper).</summary>
    public interface IMLuaNetworkHelper : IMBase
    {
    }
}
