/*
 * Provides the Lua-facing wrapper for MSingleton<MSceneObjController>. Register declares the class
 * MSingleton_ZalnoRel_MSceneObjController under the MBaseSingleton binding and attaches three
 * methods, a __tostring handler and two read-only properties. It must run on the LuaState before
 * scripts use them. When called, each callback validates what Lua placed on the stack, calls the
 * C# singleton member, and pushes any return value. It then reports how many values it pushed. A
 * C# exception inside a callback becomes a Lua error rather than escaping to the native caller.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MSceneObjControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MSceneObjController");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		// __tostring is handled by ToLua.op_ToString, so tostring(c) in Lua goes through that
		// helper.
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
			// One argument, the receiver, is required. A call with extra arguments fails here
			// before Init is reached.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>>(L, 1);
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
			// CheckObject rejects a receiver that is not this singleton type with a Lua error.
			MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>>(L, 1);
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
			// Picks the overload from the argument count. c:OnLogout() has 1 and calls the
			// parameterless form, c:OnLogout(true) has 2 and passes true, and any other count
			// throws.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>>(L, 1);
				// The second argument must be a Lua boolean, or a Lua error is raised before the
				// call.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>.OnLogout");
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
			// No receiver is read, so the class table itself can supply singleton.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>.singleton);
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
			// ToObject does no type check, so a nil receiver gives null here. The catch passes o
			// so that case is reported with the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneObjController>)o;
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
