/*
 * Exposes ZalnoRel.MAnnounce.GetAnncounceData to Lua as a static library named MAnnounce, which
 * checks for a string and a Lua function before forwarding both.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAnnounceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MAnnounce");
		L.RegFunction("GetAnncounceData", GetAnncounceData);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetAnncounceData(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, and the second reaches C# as a LuaFunction
			// handle.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			ZalnoRel.MAnnounce.GetAnncounceData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
