/*
 * Exposes the ZalnoRel.MSceneFirstInMgr singleton to Lua using the same ToLua pattern as the other
 * wrappers. Register binds six method names and New, and each callback reads the instance from
 * slot 1, converts the remaining slots, calls the manager and pushes any result, with exceptions
 * raised as Lua errors. No fields or properties are registered, so Lua reaches the manager only
 * through these methods.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneFirstInMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneFirstInMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MSceneFirstInMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("FadeCallback", FadeCallback);
		L.RegFunction("NeedRun", NeedRun);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateZalnoRel_MSceneFirstInMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init and NeedRun push one boolean. Uninit and FadeCallback take only the instance
			// and return nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			obj.FadeCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NeedRun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			bool o = obj.NeedRun();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSceneLoaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			// Both Lua numbers are narrowed to float. Slot 2 becomes the first argument and slot 3
			// the second.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.OnSceneLoaded(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSceneFirstInMgr obj = (ZalnoRel.MSceneFirstInMgr)ToLua.CheckObject<ZalnoRel.MSceneFirstInMgr>(L, 1);
			// The single number in slot 2 is narrowed to float, as in OnSceneLoaded.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSceneFirstInMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance. Anything else raises the error
			// below.
			if (count == 0)
			{
				ZalnoRel.MSceneFirstInMgr o = new ZalnoRel.MSceneFirstInMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneFirstInMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
