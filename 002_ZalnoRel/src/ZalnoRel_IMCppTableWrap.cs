/*
 * Gives Lua read-only access to ZalnoRel.IMCppTable. OnClear is the one callable method, and Size,
 * HashValue, HashTime, FileName and IsLoaded are registered with a null setter, so Lua can read
 * them but not assign them. No New is registered, so Lua only works with instances handed to it
 * from C#.
 */
using System;
using LuaInterface;

public class ZalnoRel_IMCppTableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.IMCppTable), typeof(System.Object));
		L.RegFunction("OnClear", OnClear);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Size", get_Size, null);
		L.RegVar("HashValue", get_HashValue, null);
		L.RegVar("HashTime", get_HashTime, null);
		L.RegVar("FileName", get_FileName, null);
		L.RegVar("IsLoaded", get_IsLoaded, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClear(IntPtr L)
	{
		try
		{
			// The only stack value is the receiver, so the call is table:OnClear() with a colon.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)ToLua.CheckObject<ZalnoRel.IMCppTable>(L, 1);
			obj.OnClear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)o;
			uint ret = obj.Size;
			// Every uint fits exactly in a double, so even 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HashValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)o;
			ulong ret = obj.HashValue;
			// A ulong goes through tolua_pushuint64 because a double cannot hold every 64-bit
			// value: 2^53 + 1 would round to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HashValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HashTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)o;
			ulong ret = obj.HashTime;
			// HashTime uses the same 64-bit push as HashValue, for the same precision reason.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HashTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)o;
			string ret = obj.FileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.IMCppTable obj = (ZalnoRel.IMCppTable)o;
			bool ret = obj.IsLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}
}
