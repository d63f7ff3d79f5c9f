using LuaInterface;

namespace MoonCommonLib
{
    /// <summary>
    /// The game client as seen by the start and the tools that run beside it (attached as
    /// "ZalnoRelBridge"): it binds the client's classes into a Lua state and starts the delegate factory.
    /// </summary>
    public interface IZalnoRelBridge : IMBase
    {
        void BindLua(LuaState luaState);

        void DelegateFactoryInit();
    }
}
