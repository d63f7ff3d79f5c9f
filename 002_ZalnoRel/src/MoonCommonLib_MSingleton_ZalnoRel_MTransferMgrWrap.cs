/*
 * This class gives Lua scripts access to the transfer-manager singleton. Register wires each
 * Lua-visible name to a static callback. At call time, a callback validates the stack, resolves
 * the receiver from slot 1 when it needs one, invokes the C# member and reports the result count.
 * Every path ends either in a normal return or in a Lua error built from the caught exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MSingleton&lt;MTransferMgr&gt; to Lua as MSingleton_ZalnoRel_MTransferMgr, inheriting
/// from the MBaseSingleton binding.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MTransferMgrWrap
{
	public static void Register(LuaState L)
	{
		// The second type argument makes the MBaseSingleton binding the Lua base, so members it
		// registers are reachable through this class table too.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MTransferMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init requires the stack to hold exactly the receiver. CheckObject then raises a Lua
			// error if slot 1 is not this singleton type.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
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
			MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The stack size decides the overload: the receiver alone runs OnLogout(), and the
			// receiver plus a boolean runs OnLogout(bool). Every other count is rejected below.
			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>.OnLogout");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>.singleton);
			return 1;
		}
		catch (Exception e)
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
			// No type check is made on slot 1. A nil receiver becomes a null cast, the IsInited
			// read throws, and the catch reports it using the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MTransferMgr>)o;
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
