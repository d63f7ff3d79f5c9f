/*
 * Makes StateExclusionManager callable from Lua through ToLua and registers MSingleton of itself
 * as its parent type. Register binds the query and message methods, a parameterless New
 * constructor and the read-write PlayerExclusionStateList property to the static callbacks below.
 * Each instance callback reads the manager from stack slot 1 and validates the remaining arguments
 * before calling into C#. Each callback turns a thrown exception into a Lua error through
 * toluaL_exception. The returned int is the number of results left on the Lua stack: zero for the
 * void methods and one for the queries.
 */
using System;
using LuaInterface;

public class ZalnoRel_StateExclusionManagerWrap
{
	public static void Register(LuaState L)
	{
		// The generic singleton base is registered as the parent, so members it defines reach Lua
		// through that parent type rather than being bound here.
		L.BeginClass(typeof(ZalnoRel.StateExclusionManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.StateExclusionManager>));
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("GetPlayerCurrentState", GetPlayerCurrentState);
		L.RegFunction("AddStateToList", AddStateToList);
		L.RegFunction("GetExclusionStateIntNum", GetExclusionStateIntNum);
		L.RegFunction("ShowLogMsgByStateCode", ShowLogMsgByStateCode);
		L.RegFunction("ShowMsgByStateCode", ShowMsgByStateCode);
		L.RegFunction("ShowMsgByTwoState", ShowMsgByTwoState);
		L.RegFunction("ShowMsgByState", ShowMsgByState);
		L.RegFunction("GetIsCanChangeState", GetIsCanChangeState);
		// New calls the default constructor each time, so every call yields a separate instance.
		L.RegFunction("New", _CreateZalnoRel_StateExclusionManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("PlayerExclusionStateList", get_PlayerExclusionStateList, set_PlayerExclusionStateList);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerCurrentState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			System.Collections.Generic.List<ZalnoRel.MExlusionStates> o = obj.GetPlayerCurrentState();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddStateToList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			// This CheckObject overload validates slot 2 against MExlusionStates, so a value of
			// the wrong type raises a Lua error before AddStateToList runs.
			ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
			obj.AddStateToList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExclusionStateIntNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
			// The int result is pushed with lua_pushinteger, and the callback returns 1 for that
			// single value.
			int o = obj.GetExclusionStateIntNum(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLogMsgByStateCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			// CheckNumberArray reads slot 2 as an int array. Slot 3 is then truncated to int, so
			// 4.9 becomes 4.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ShowLogMsgByStateCode(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMsgByStateCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ShowMsgByStateCode(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMsgByTwoState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			// Both states are validated against MExlusionStates in argument order, slot 2 and then
			// slot 3, before the call.
			ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
			ZalnoRel.MExlusionStates arg1 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 3, typeof(ZalnoRel.MExlusionStates));
			obj.ShowMsgByTwoState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMsgByState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
			ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
			ZalnoRel.MExlusionStates arg1 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 3, typeof(ZalnoRel.MExlusionStates));
			obj.ShowMsgByState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsCanChangeState(IntPtr L)
	{
		try
		{
			// The three overloads differ only in trailing booleans, so the stack count picks one.
			// A count of 2 passes only the state, 3 adds one flag, and 4 adds two flags.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
				ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
				bool o = obj.GetIsCanChangeState(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
				ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.GetIsCanChangeState(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)ToLua.CheckObject<ZalnoRel.StateExclusionManager>(L, 1);
				ZalnoRel.MExlusionStates arg0 = (ZalnoRel.MExlusionStates)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MExlusionStates));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.GetIsCanChangeState(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// A count of 1 (the receiver only) or 5 or more falls through to here and raises a Lua
			// error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.StateExclusionManager.GetIsCanChangeState");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_StateExclusionManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with nothing on the stack constructs an instance. New(x) with any
			// argument ends in the error below.
			if (count == 0)
			{
				ZalnoRel.StateExclusionManager o = new ZalnoRel.StateExclusionManager();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.StateExclusionManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerExclusionStateList(IntPtr L)
	{
		// o is kept outside the try so the catch can report a nil receiver using this property's
		// name.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)o;
			System.Collections.Generic.List<ZalnoRel.MExlusionStates> ret = obj.PlayerExclusionStateList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerExclusionStateList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerExclusionStateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.StateExclusionManager obj = (ZalnoRel.StateExclusionManager)o;
			// Slot 2 must pass CheckObject as a List of MExlusionStates. A value of another type
			// raises a Lua error before the assignment, so the property keeps its previous list.
			System.Collections.Generic.List<ZalnoRel.MExlusionStates> arg0 = (System.Collections.Generic.List<ZalnoRel.MExlusionStates>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.MExlusionStates>>(L, 2);
			obj.PlayerExclusionStateList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerExclusionStateList on a nil value");
		}
	}
}
