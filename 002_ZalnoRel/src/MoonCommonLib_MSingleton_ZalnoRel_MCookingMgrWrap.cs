/*
 * Binds MSingleton<MCookingMgr> to Lua. Register installs the callbacks on a LuaState. Each
 * callback checks its Lua arguments and invokes the same-named C# member on the instance passed as
 * argument 1; the singleton getter instead reads the static field. Return values from Init and
 * IsInited are pushed as Lua booleans, and the other calls push nothing. Failures inside any call
 * are caught and raised as Lua errors.
 */
using System;
using LuaInterface;
using ZalnoRel;

/// <summary>
/// Binds MSingleton&lt;MCookingMgr&gt; for Lua as MSingleton_ZalnoRel_MCookingMgr, inheriting the
/// MBaseSingleton binding.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MCookingMgrWrap
{
	public static void Register(LuaState L)
	{
		// Because MBaseSingleton is given as the base, anything not registered below is looked up
		// through that type's Lua binding.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<MCookingMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MCookingMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>>(L, 1);
			// The bool from Init is handed to Lua unchanged as a Lua boolean. It is the only value
			// returned, which matches the 1 below.
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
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
			MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>>(L, 1);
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
			// For obj:OnLogout(false), the stack holds the instance and false, so the top is 2 and
			// the bool overload runs with false. For obj:OnLogout(), the top is 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>.OnLogout");
		}
		catch(Exception e)
		{
			// Exceptions thrown by the manager's own OnLogout, not only those from the argument
			// checks, end up here and surface as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>.singleton);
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
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>)o;
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
