/*
 * Maps the members of MSingleton<MSceneMgr> into Lua as the class MSingleton_ZalnoRel_MSceneMgr,
 * derived from the MBaseSingleton binding. Register must be called on the LuaState before scripts
 * refer to the class. Lua reaches each C# member through one static callback, which checks its
 * arguments on the stack, calls the member, and pushes any result. The returned integer tells Lua
 * how many results there are. Exceptions are caught in each callback and turned into Lua errors.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MSceneMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MSceneMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		// Getter only, so singleton and IsInited are read-only in Lua.
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Lua's colon call puts the receiver at index 1, so s:Init() passes this check and
			// s:Init(x) does not.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>>(L, 1);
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
			// Uninit returns nothing, so the callback pushes nothing and reports 0 results.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>>(L, 1);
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
			// The overload is picked by argument count, receiver included. 1 runs OnLogout(), 2
			// runs OnLogout(bool), and 0 or 3 or more raise an invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>.OnLogout");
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
			// Reads the static singleton, with no instance taken from the stack.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>.singleton);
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
			// An unchecked conversion: nil at index 1 makes o null, and the property read then
			// throws. Passing o lets the handler report the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneMgr>)o;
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
