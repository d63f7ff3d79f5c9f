/*
 * Lets Lua scripts drive the MSingleton<MResLoader> instance through the ToLua binding. Register
 * builds a Lua class named MSingleton_ZalnoRel_MResLoader on top of the MBaseSingleton binding, so
 * it has to run on the LuaState before any script uses that name. Each callback reads its
 * arguments from the Lua stack, calls the C# member, pushes any result and returns how many values
 * it pushed. It also turns any thrown C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MResLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MResLoader>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MResLoader");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes singleton, and IsInited below, read-only from Lua.
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Index 1 holds the receiver, so Lua must call r:Init() with no extra arguments. Any
			// other count raises a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MResLoader> obj = (MoonCommonLib.MSingleton<ZalnoRel.MResLoader>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MResLoader>>(L, 1);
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
			MoonCommonLib.MSingleton<ZalnoRel.MResLoader> obj = (MoonCommonLib.MSingleton<ZalnoRel.MResLoader>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MResLoader>>(L, 1);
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
			// The stack height chooses the overload. r:OnLogout() gives 1, r:OnLogout(true) gives
			// 2, and r.OnLogout() gives 0 and falls through to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MResLoader> obj = (MoonCommonLib.MSingleton<ZalnoRel.MResLoader>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MResLoader>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MResLoader> obj = (MoonCommonLib.MSingleton<ZalnoRel.MResLoader>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MResLoader>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MResLoader>.OnLogout");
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
			// Reads the static field, so no receiver is needed. The value goes out through
			// PushSealed typed as MResLoader.
			ToLua.PushSealed<ZalnoRel.MResLoader>(L, MoonCommonLib.MSingleton<ZalnoRel.MResLoader>.singleton);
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
			// ToObject does no type check. A nil first argument leaves o null and reading IsInited
			// then throws. o is passed to the handler together with the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MResLoader> obj = (MoonCommonLib.MSingleton<ZalnoRel.MResLoader>)o;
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
