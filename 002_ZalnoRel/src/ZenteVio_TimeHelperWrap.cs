/*
 * Exposes TimeHelper.SecondConvertTime to Lua, reading the seconds as a 64-bit integer and the
 * format as a string. For example, 3725 with "hh:mm:ss" gives "01:02:05".
 */
using System;
using LuaInterface;

public class ZenteVio_TimeHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("TimeHelper");
		L.RegFunction("SecondConvertTime", SecondConvertTime);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SecondConvertTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string o = ZenteVio.TimeHelper.SecondConvertTime(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
