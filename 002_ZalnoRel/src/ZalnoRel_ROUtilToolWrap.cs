/*
 * Binds ZalnoRel.ROUtilTool for Lua on top of its MSingleton base table, exposing tip display,
 * logging and an int-to-long conversion, plus a zero-argument New. Each instance call takes the
 * tool in slot 1. A mismatch in argument count or types raises a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_ROUtilToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ROUtilTool), typeof(MoonCommonLib.MSingleton<ZalnoRel.ROUtilTool>));
		L.RegFunction("LuaShowTips", LuaShowTips);
		L.RegFunction("LuaLog", LuaLog);
		L.RegFunction("ToLong", ToLong);
		L.RegFunction("New", _CreateZalnoRel_ROUtilTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaShowTips(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.ROUtilTool obj = (ZalnoRel.ROUtilTool)ToLua.CheckObject<ZalnoRel.ROUtilTool>(L, 1);
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			// luaL_checknumber rejects non-numbers and the cast truncates, so 7.8 arrives as 7.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.LuaShowTips(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ROUtilTool obj = (ZalnoRel.ROUtilTool)ToLua.CheckObject<ZalnoRel.ROUtilTool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LuaLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ROUtilTool obj = (ZalnoRel.ROUtilTool)ToLua.CheckObject<ZalnoRel.ROUtilTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long o = obj.ToLong(arg0);
			// tolua_pushint64 keeps the full 64-bit result instead of a Lua double, which would
			// round values above 2^53.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_ROUtilTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an argument-free call constructs a new ROUtilTool with new. Any other argument
			// count reaches the throw below.
			if (count == 0)
			{
				ZalnoRel.ROUtilTool o = new ZalnoRel.ROUtilTool();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.ROUtilTool.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
