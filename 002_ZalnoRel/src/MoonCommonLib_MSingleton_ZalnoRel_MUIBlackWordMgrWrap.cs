/*
 * The singleton for the UI word manager is exposed to Lua through this class. The callbacks
 * Register installs share nothing but the Lua stack. They take the instance from slot 1, or the
 * static singleton field for the singleton getter, call the member and push its boolean result
 * where one exists. Exceptions are caught in every callback and passed to toluaL_exception, so Lua
 * sees them as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for MSingleton&lt;MUIBlackWordMgr&gt; named MSingleton_ZalnoRel_MUIBlackWordMgr,
/// with MBaseSingleton as its base.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MUIBlackWordMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MUIBlackWordMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		// __tostring is mapped to ToLua.op_ToString, so calling tostring on this object in Lua
		// goes through the C# ToString.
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
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>>(L, 1);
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
			// One value, the receiver, is required. Passing none, or more than one, stops the call
			// before Uninit runs.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>>(L, 1);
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

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>>(L, 1);
				// Slot 2 must be a boolean, and luaL_checkboolean raises a Lua error for any other
				// type before the overload is called.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>.OnLogout");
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
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>.singleton);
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
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MUIBlackWordMgr>)o;
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is passed along with the message so that reading IsInited on a nil receiver is
			// reported as a nil index. Otherwise it would be a bare null-reference error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
