/*
 * Exposes the game singleton to Lua. It provides a zero-argument constructor, a SetFakePaused call
 * and two read-only properties: the Lua engine object and the pause flag.
 */
using System;
using LuaInterface;

public class ZalnoRel_MGameWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MGame), typeof(MoonCommonLib.MSingleton<ZalnoRel.MGame>));
		L.RegFunction("SetFakePaused", SetFakePaused);
		L.RegFunction("New", _CreateZalnoRel_MGame);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("LuaEngine", get_LuaEngine, null);
		L.RegVar("IsPaused", get_IsPaused, null);
		L.EndClass();
	}

	/// <summary>
	/// Constructs only when Lua passes nothing; any argument count above zero returns the error
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MGame(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MGame obj = new ZalnoRel.MGame();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MGame.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs the game object at index 1 and a boolean at index 2. The flag is forwarded and no
	/// result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFakePaused(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MGame obj = (ZalnoRel.MGame)ToLua.CheckObject<ZalnoRel.MGame>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFakePaused(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the engine held by the game as one result. It is read-only from Lua because no setter
	/// is registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaEngine(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGame obj = (ZalnoRel.MGame)o;
			ZalnoRel.MLua ret = obj.LuaEngine;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuaEngine on a nil value");
		}
	}

	/// <summary>
	/// IsPaused is read on each access and returned as a Lua boolean; nothing in these bindings
	/// writes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPaused(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MGame obj = (ZalnoRel.MGame)o;
			bool ret = obj.IsPaused;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPaused on a nil value");
		}
	}
}
