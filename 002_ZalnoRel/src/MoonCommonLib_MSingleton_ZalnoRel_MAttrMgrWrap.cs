/*
 * Lets Lua scripts drive the MSingleton<MAttrMgr> instance. Register installs one callback per
 * exposed member on a LuaState between BeginClass and EndClass. Each callback reads its arguments
 * off the Lua stack, calls the matching C# member and pushes any result back. The instance methods
 * expect the object in stack slot 1, so Lua calls them with colon syntax, while the singleton
 * property needs no receiver. Every callback catches C# exceptions and re-raises them as Lua
 * errors so they do not cross the native boundary.
 */
using System;
using LuaInterface;
using ZalnoRel;

/// <summary>
/// Same binding shape as the other singleton wrappers, for MSingleton&lt;MAttrMgr&gt;, registered
/// as MSingleton_ZalnoRel_MAttrMgr.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MAttrMgrWrap
{
	/// <summary>
	/// Naming MBaseSingleton as the base lets Lua resolve members not registered here through that
	/// type's binding. IsInited and singleton are given no setter, so Lua can only read them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<MAttrMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MAttrMgr");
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
            // Exactly one stack slot, the instance itself, is accepted, so obj:Init() with any
            // extra argument raises a Lua error before Init runs.
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>>(L, 1);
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
			MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>>(L, 1);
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
			// The argument count selects the overload: 1 calls OnLogout(), and 2 calls
			// OnLogout(bool), where luaL_checkboolean rejects a non-boolean second argument. Any
			// other count falls through to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>.OnLogout");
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
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>.singleton);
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
			MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>)o;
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
