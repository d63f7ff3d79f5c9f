/*
 * Exposes ZalnoRel.MCookingMenu to Lua: Register binds a zero-argument New constructor, the Init,
 * Uninit and InMenu methods, and five read-only properties. A script creates a menu with New and
 * passes it as index 1 to the method callbacks. It reads Uid, Id, RemainTime, TimeLimit and Data
 * through the getters. Each callback turns any C# exception into a Lua error via toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MCookingMenu for Lua, with a New constructor and read-only timing and data
/// properties.
/// </summary>
public class ZalnoRel_MCookingMenuWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCookingMenu), typeof(object), null);
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Uninit", new LuaCSFunction(Uninit));
		L.RegFunction("InMenu", new LuaCSFunction(InMenu));
		// New is bound to the constructor callback, so Lua creates instances with
		// MCookingMenu.New().
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MCookingMenu));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Uid", new LuaCSFunction(get_Uid), null);
		L.RegVar("Id", new LuaCSFunction(get_Id), null);
		L.RegVar("RemainTime", new LuaCSFunction(get_RemainTime), null);
		L.RegVar("TimeLimit", new LuaCSFunction(get_TimeLimit), null);
		L.RegVar("Data", new LuaCSFunction(get_Data), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MCookingMenu(IntPtr L)
	{
		int result;
		try
		{
			// Only a zero-argument call builds a menu. MCookingMenu.New(5), or the colon form
			// MCookingMenu:New() that passes the class table, leaves a nonzero top and ends in
			// luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MCookingMenu obj = new ZalnoRel.MCookingMenu();
				// One new object is pushed, and the 1 tells Lua one value was returned.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCookingMenu.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Expects menu:Init(cookMenuId, dropId, timeLimit): the menu plus three values makes
			// four.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MCookingMenu o = (ZalnoRel.MCookingMenu)ToLua.CheckObject<ZalnoRel.MCookingMenu>(L, 1);
			// The number is cast to int, which truncates toward zero, e.g. 12.9 becomes 12.
			int cookMenuId = (int)LuaDLL.luaL_checknumber(L, 2);
			// The drop id is a 64-bit unsigned value, read with tolua_checkuint64, the counterpart
			// of the tolua_pushuint64 used by get_Uid.
			ulong dropId = LuaDLL.tolua_checkuint64(L, 3);
			float timeLimit = (float)LuaDLL.luaL_checknumber(L, 4);
			o.Init(cookMenuId, dropId, timeLimit);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCookingMenu o = (ZalnoRel.MCookingMenu)ToLua.CheckObject<ZalnoRel.MCookingMenu>(L, 1);
			o.Uninit();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InMenu(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMenu o = (ZalnoRel.MCookingMenu)ToLua.CheckObject<ZalnoRel.MCookingMenu>(L, 1);
			// The second argument must be a List<int> object. CheckObject with that type raises a
			// Lua error for anything it cannot match.
			List<int> list = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			bool value = o.InMenu(list);
			// The bool result is pushed as a Lua boolean, hence a return of 1.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Uid(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// o stays in scope for the catch so toluaL_exception receives it with the nil-index
			// message when index 1 was nil.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMenu menu = (ZalnoRel.MCookingMenu)o;
			ulong uid = menu.Uid;
			// Uid is a ulong and is pushed with tolua_pushuint64, since a Lua number (double)
			// holds integers exactly only up to 2^53.
			LuaDLL.tolua_pushuint64(L, uid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Uid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMenu menu = (ZalnoRel.MCookingMenu)o;
			int id = menu.Id;
			// Id is an int, so it goes through lua_pushinteger, while the float timings below use
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RemainTime(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMenu menu = (ZalnoRel.MCookingMenu)o;
			float remainTime = menu.RemainTime;
			LuaDLL.lua_pushnumber(L, remainTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RemainTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimeLimit(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMenu menu = (ZalnoRel.MCookingMenu)o;
			float timeLimit = menu.TimeLimit;
			LuaDLL.lua_pushnumber(L, timeLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Data(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMenu menu = (ZalnoRel.MCookingMenu)o;
			// Data is a CookMenuTable.RowData and is handed to Lua as an object via PushObject.
			ZalnoRel.CookMenuTable.RowData data = menu.Data;
			ToLua.PushObject(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
		return result;
	}
}
