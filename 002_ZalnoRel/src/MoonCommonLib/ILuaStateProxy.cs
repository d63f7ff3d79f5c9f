using System;

namespace MoonCommonLib
{
    /// <summary>
    /// Hands out the native handle of the Lua state that the game shares with its native core.
    /// </summary>
    public interface ILuaStateProxy
    {
        IntPtr GetLuaState();
        void CloseLuaState();
    }
}
