/*
 * Lua scripts reach the scene singleton through this class. Register builds its Lua class table
 * once, and each callback then reads a receiver from stack slot 1, calls the matching C# member
 * and pushes at most one result. Init, Uninit and OnLogout need an instance passed in from Lua.
 * The singleton getter reads the static field, so a script usually fetches singleton first and
 * then calls methods on it with colon syntax.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MSingleton&lt;MScene&gt; to Lua under the name MSingleton_ZalnoRel_MScene, with
/// MBaseSingleton as its Lua base class.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MSceneWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the table that every RegFunction and RegVar below fills, and EndClass
		// closes it. Passing null as the setter of both RegVar entries makes singleton and
		// IsInited read-only from Lua.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<ZalnoRel.MScene>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MScene");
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
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MScene> obj = (MoonCommonLib.MSingleton<ZalnoRel.MScene>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MScene>>(L, 1);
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
			MoonCommonLib.MSingleton<ZalnoRel.MScene> obj = (MoonCommonLib.MSingleton<ZalnoRel.MScene>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MScene>>(L, 1);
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

			// OnLogout has two C# overloads, so the stack size picks one. A count of 1 means the
			// receiver alone, and 2 means the receiver plus a boolean checked at slot 2. Any other
			// count, such as 0 or 3, falls through to the luaL_throw below.
			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MScene> obj = (MoonCommonLib.MSingleton<ZalnoRel.MScene>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MScene>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MScene> obj = (MoonCommonLib.MSingleton<ZalnoRel.MScene>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MScene>>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MScene>.OnLogout");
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
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MScene>.singleton);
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
			// ToObject does no type check, so a nil receiver leaves obj null and the IsInited read
			// throws. o is declared outside the try so the catch can hand it to toluaL_exception
			// together with the nil-index message.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MScene> obj = (MoonCommonLib.MSingleton<ZalnoRel.MScene>)o;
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
