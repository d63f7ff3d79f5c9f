/*
 * Makes MSingleton<MapObjMgr> callable from Lua. Register maps each Lua-visible name to a static
 * callback on a LuaState. Each instance callback pulls the receiver from Lua stack slot 1, checks
 * the argument count or type, forwards the call and pushes any result. The static singleton getter
 * is how Lua obtains the receiver to begin with. Every callback catches C# exceptions and converts
 * them into Lua errors.
 */
using System;
using LuaInterface;
using ZalnoRel;

/// <summary>
/// Exposes MSingleton&lt;MapObjMgr&gt; to Lua under the name MSingleton_ZalnoRel_MapObjMgr, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MapObjMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MSingleton<MapObjMgr>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MapObjMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes singleton read-only from Lua. IsInited below is
		// read-only in the same way.
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>>(L, 1);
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
            // Only the instance may be passed. Uninit returns nothing, so no value is pushed and
            // the callback returns 0.
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>>(L, 1);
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
			// The stack top equals the number of Lua arguments, including the receiver. That count
			// picks between OnLogout() with 1 argument and OnLogout(bool) with 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>.OnLogout");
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
			// No receiver is read from the stack, so Lua can call this on the class itself rather
			// than on an instance.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>.singleton);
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
			// ToObject does not check the type. If slot 1 is nil, o stays null, the IsInited read
			// throws, and the catch reports the nil index using o.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr> obj = (MoonCommonLib.MSingleton<ZalnoRel.MapObjMgr>)o;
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
