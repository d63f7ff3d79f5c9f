/*
 * Exposes MathHelper's BitIsOne and RandomSelect to Lua as a static library, each with a fixed
 * argument count.
 */
using System;
using LuaInterface;

public class ZenteVio_MathHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MathHelper");
		L.RegFunction("BitIsOne", BitIsOne);
		L.RegFunction("RandomSelect", RandomSelect);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BitIsOne(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// tolua_checkint64 reads a 64-bit integer, so bits above 2^53 survive, which a Lua
			// double could not carry exactly.
			long arg0 = LuaDLL.tolua_checkint64(L, 1);
			// The bit index arrives as a number and is truncated to int, so 3.9 tests bit 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = ZenteVio.MathHelper.BitIsOne(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<int> arg2 = (System.Collections.Generic.List<int>)ToLua.CheckObject<System.Collections.Generic.List<int>>(L, 3);
			// The result list is the caller's own C# List, so Lua reads the drawn indices from
			// that object after the call; nothing is pushed back.
			System.Collections.Generic.List<int> arg3 = (System.Collections.Generic.List<int>)ToLua.CheckObject<System.Collections.Generic.List<int>>(L, 4);
			ZenteVio.MathHelper.RandomSelect(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
