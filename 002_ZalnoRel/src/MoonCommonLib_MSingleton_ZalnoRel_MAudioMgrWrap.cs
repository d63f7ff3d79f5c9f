/*
 * Gives Lua access to MSingleton<MAudioMgr>. Register installs the callbacks on a LuaState. Each
 * callback takes the instance from stack slot 1, forwards the call to the C# member and pushes
 * back at most one value; the int it returns is the number of values pushed. The static singleton
 * getter needs no instance, so Lua can fetch the object there before calling Init, Uninit or
 * OnLogout, or reading IsInited. Exceptions are caught and re-raised as Lua errors.
 */
using System;
using LuaInterface;
using ZalnoRel;

/// <summary>
/// Binds MSingleton&lt;MAudioMgr&gt; for Lua as MSingleton_ZalnoRel_MAudioMgr, deriving from the
/// MBaseSingleton binding.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MAudioMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<MAudioMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MAudioMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which AOT runtimes need
	/// because Lua invokes it through a function pointer rather than through managed dispatch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>>(L, 1);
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
			MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>>(L, 1);
			// Uninit produces no result, so the method returns 0 and the Lua call yields no
			// values.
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
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>.OnLogout");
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
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>.singleton);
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
			// Unlike CheckObject, ToObject does no type check. A nil receiver leaves o null, and
			// reading the property then throws. The catch passes o along with a nil-specific
			// message so the resulting error can name the failed index.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MAudioMgr>)o;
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
