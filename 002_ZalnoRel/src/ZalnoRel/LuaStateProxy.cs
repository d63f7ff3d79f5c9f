/*
 * Adapts the game library's shared Lua state to the common library's proxy interface: it hands out
 * the raw handle and closes the state through the same library.
 */
using MoonCommonLib;
using System;

namespace ZalnoRel
{
    public class LuaStateProxy : MoonCommonLib.ILuaStateProxy, MoonCommonLib.IMBase
	{
        public bool Deprecated { get; set; }
        public IntPtr GetLuaState()
        {
            return ROGameLibs.ROCommonProxy.GetROLuaState().getPtr().Handle;
        }
        public void CloseLuaState()
        {
            ROGameLibs.ROCommonProxy.CloseROLuaState();
        }
    }
}
