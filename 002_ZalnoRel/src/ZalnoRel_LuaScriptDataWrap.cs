/*
 * Exposes ZalnoRel.LuaScriptData to Lua through ToLua. Register builds a class table that derives
 * from System.Object. Each static callback reads its receiver and arguments from the Lua stack,
 * calls the C# member and pushes any result. A wrong argument count or type raises a Lua error,
 * and C# exceptions are turned into Lua errors instead of crossing the native boundary.
 */
using System;
using LuaInterface;

public class ZalnoRel_LuaScriptDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.LuaScriptData), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("GetParam", GetParam);
		// New accepts no arguments, so it must be called with a dot. LuaScriptData:New() passes
		// the class table, which makes the count 1 and raises the ctor error.
		L.RegFunction("New", _CreateZalnoRel_LuaScriptData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter slot is null, so FuncName is read-only from Lua.
		L.RegVar("FuncName", get_FuncName, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LuaScriptData obj = (ZalnoRel.LuaScriptData)ToLua.CheckObject<ZalnoRel.LuaScriptData>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.LuaScriptData obj = (ZalnoRel.LuaScriptData)ToLua.CheckObject<ZalnoRel.LuaScriptData>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int o = obj.GetParam(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_LuaScriptData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.LuaScriptData o = new ZalnoRel.LuaScriptData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.LuaScriptData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FuncName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.LuaScriptData obj = (ZalnoRel.LuaScriptData)o;
			string ret = obj.FuncName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FuncName on a nil value");
		}
	}
}
