/*
 * Exposes the MSingleton-derived MPreloadConfig to Lua with Init, PreloadTables, Uninit and a
 * parameterless New. Each instance method checks the exact argument count, self included, before
 * casting slot 1 to the config object. Init's boolean is returned to Lua, while the other two
 * return nothing.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPreloadConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MPreloadConfig), typeof(MoonCommonLib.MSingleton<ZalnoRel.MPreloadConfig>));
		L.RegFunction("Init", Init);
		L.RegFunction("PreloadTables", PreloadTables);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("New", _CreateZalnoRel_MPreloadConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// A count of 1 means the object alone, so a dot-syntax call without self fails here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPreloadConfig obj = (ZalnoRel.MPreloadConfig)ToLua.CheckObject<ZalnoRel.MPreloadConfig>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreloadTables(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPreloadConfig obj = (ZalnoRel.MPreloadConfig)ToLua.CheckObject<ZalnoRel.MPreloadConfig>(L, 1);
			// Slot 2 is converted to a C# string array. A value that cannot convert raises a Lua
			// error before PreloadTables runs.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.PreloadTables(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPreloadConfig obj = (ZalnoRel.MPreloadConfig)ToLua.CheckObject<ZalnoRel.MPreloadConfig>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPreloadConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; passing any raises the "invalid arguments to ctor method"
			// error.
			if (count == 0)
			{
				ZalnoRel.MPreloadConfig o = new ZalnoRel.MPreloadConfig();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPreloadConfig.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
