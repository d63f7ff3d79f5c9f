/*
 * Binds MSingleton<MSceneFirstInMgr> to Lua so scripts can call Init, Uninit and OnLogout and can
 * read singleton and IsInited. Register has to run on a LuaState first. It opens a class named
 * MSingleton_ZalnoRel_MSceneFirstInMgr whose base is the MBaseSingleton binding, and it closes it
 * with EndClass after the members are added. Each callback pops its Lua arguments, forwards them
 * to the C# member, and returns the number of values it left on the stack. A C# exception inside
 * any callback is reported to Lua as an error.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MSingleton_ZalnoRel_MSceneFirstInMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MSceneFirstInMgr");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("OnLogout", new LuaCSFunction(OnLogout));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("singleton", new LuaCSFunction(get_singleton), null);
		// Registered without a setter, so assigning IsInited or singleton from Lua is not accepted
		// by this binding.
		L.RegVar("IsInited", new LuaCSFunction(get_IsInited), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Unless exactly one value, the receiver, is on the stack, this fails with a Lua
			// error. Init's boolean is then pushed and counted as one result.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>>(L, 1);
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
			MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>>(L, 1);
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
			// Two stack values select OnLogout(bool) and one selects the parameterless overload. A
			// call such as m:OnLogout(false, 1) leaves 3 values and reaches luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>>(L, 1);
				// A non-boolean second argument raises a Lua error here, before OnLogout is
				// called.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>.OnLogout");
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
			// No instance is read from the stack, so
			// MSingleton_ZalnoRel_MSceneFirstInMgr.singleton works when called on the class table
			// itself.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>.singleton);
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
			// The value is cast without checking. A nil receiver makes o null, and the catch then
			// gets o so it can use the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>)o;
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
