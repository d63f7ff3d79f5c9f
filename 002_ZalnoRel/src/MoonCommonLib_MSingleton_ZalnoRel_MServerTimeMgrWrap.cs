/*
 * The server-time singleton is exposed to Lua scripts here. Every callback follows one pattern:
 * check the stack, take the receiver from slot 1, call into C#, push any result, and return how
 * many values Lua receives. Any exception thrown along the way is caught and rethrown as a Lua
 * error through toluaL_exception, so a failed C# call never unwinds through the native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Same binding as the scene wrapper, for MSingleton&lt;MServerTimeMgr&gt; under the Lua name
/// MSingleton_ZalnoRel_MServerTimeMgr.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MServerTimeMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MServerTimeMgr");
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
			// The receiver must be the only value on the stack. Calling Init with dot syntax and
			// no object, or passing extra arguments, fails here before Init runs.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>>(L, 1);
			bool o = obj.Init();
			// The boolean from Init is pushed, and the return value of 1 tells Lua that the call
			// yields exactly that one value.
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
			MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>>(L, 1);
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
				MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// This is reached only when the stack holds neither 1 nor 2 values. The message names
			// the C# method so a Lua trace shows which binding rejected the call.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>.OnLogout");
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
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>.singleton);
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
			// This getter takes its receiver unchecked. If a script reads IsInited from nil, the
			// cast yields null, the property read throws, and the catch reports it with the
			// nil-index text.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>)o;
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
