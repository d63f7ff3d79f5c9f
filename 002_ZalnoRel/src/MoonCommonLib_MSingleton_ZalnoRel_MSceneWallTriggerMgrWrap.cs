/*
 * Publishes MSingleton<MSceneWallTriggerMgr> to Lua under the name
 * MSingleton_ZalnoRel_MSceneWallTriggerMgr, with the MBaseSingleton binding as its base. Register
 * has to run on the LuaState before Lua code can reach the class. Each static callback checks the
 * Lua stack, calls the matching C# member of the singleton, pushes any result, and returns the
 * count of pushed values. Init returns 1 and Uninit and OnLogout return 0. Any C# exception in a
 * callback is converted into a Lua error.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MSceneWallTriggerMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MSceneWallTriggerMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		// Both properties have a null setter, so Lua can read but not assign them.
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Requires exactly the receiver on the stack, as in w:Init(). A mismatch is a Lua
			// error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result, Init's return value, was pushed, so 1 is returned.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			// The argument count chooses the C# overload. 1 calls OnLogout(), 2 calls
			// OnLogout(bool), and a wrong count such as 0 from w.OnLogout() throws below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>>(L, 1);
				// Raises a Lua error unless the second argument is a boolean.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>.OnLogout");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			// Reads the static singleton without taking an instance from the stack.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>.singleton);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInited(IntPtr L)
	{
		object o = null;

		try
		{
			// The value is not type-checked. nil yields null, and the later property read throws.
			// o is passed on so the handler can use the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneWallTriggerMgr>)o;
			System.Boolean ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
