/*
 * The stage-manager singleton is made reachable from Lua here. After Register has filled the class
 * table, a script typically reads singleton, then calls Init, Uninit or OnLogout on the returned
 * object, or reads IsInited from it. Each callback checks its stack layout before touching the C#
 * object and converts any C# exception into a Lua error, so scripts see failures as ordinary Lua
 * errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for MSingleton&lt;MStageMgr&gt; named MSingleton_ZalnoRel_MStageMgr, with
/// MBaseSingleton as its base.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MStageMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MStageMgr");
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
			// A missing receiver or any extra argument stops the call here with a Lua error.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MStageMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>>(L, 1);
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
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MStageMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>>(L, 1);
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
			// The overload is chosen by argument count alone: 1 calls OnLogout() and 2 calls
			// OnLogout(bool). Other counts reach the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MStageMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MStageMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>.OnLogout");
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
			// The static field is pushed as is. No receiver is read from the stack, so the getter
			// works whether Lua indexes the class table or an instance.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>.singleton);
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
			// o sits outside the try so the catch still has it. When the receiver was nil, the
			// error carries the nil-index text and not just the bare exception.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MStageMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MStageMgr>)o;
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
