/*
 * Exposes TeamInfo to Lua with no registered base type, a parameterless New and three read-write
 * fields. New pushes the instance with PushValue. Every setter assigns the field and then writes
 * the object back to stack slot 1 with SetBack, so the change is reflected in the Lua-side value.
 * The two id fields move through tolua's uint64 push and check calls instead of Lua numbers, which
 * are doubles and cannot hold every value above 2^53 exactly.
 */
using System;
using LuaInterface;

public class ZalnoRel_TeamInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.TeamInfo), null);
		L.RegFunction("New", _CreateZalnoRel_TeamInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("teamId", get_teamId, set_teamId);
		L.RegVar("captainId", get_captainId, set_captainId);
		L.RegVar("teamMemberInfo", get_teamMemberInfo, set_teamMemberInfo);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_TeamInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.TeamInfo obj = new ZalnoRel.TeamInfo();
				// PushValue is used here, unlike the PushObject call the other constructors in
				// these bindings use.
				ToLua.PushValue(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.TeamInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_teamId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			ulong ret = obj.teamId;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_teamId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			// Slot 2 is read as an unsigned 64-bit value, so an id such as 2^60 + 1 is stored
			// without rounding.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.teamId = arg0;
			// SetBack must follow the assignment. It stores obj back at slot 1, and running it
			// first would write back the unchanged value.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_captainId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			ulong ret = obj.captainId;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index captainId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_captainId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.captainId = arg0;
			// This is the same write-back as in set_teamId. Without it, the new captainId would
			// not be stored back at slot 1.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index captainId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_teamMemberInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			System.Collections.Generic.List<ZalnoRel.TeamMemberInfo> ret = obj.teamMemberInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamMemberInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_teamMemberInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamInfo obj = (ZalnoRel.TeamInfo)o;
			// The list in slot 2 must pass CheckObject as a List of TeamMemberInfo before it
			// replaces the field and is written back.
			System.Collections.Generic.List<ZalnoRel.TeamMemberInfo> arg0 = (System.Collections.Generic.List<ZalnoRel.TeamMemberInfo>)ToLua.CheckObject<System.Collections.Generic.List<ZalnoRel.TeamMemberInfo>>(L, 2);
			obj.teamMemberInfo = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamMemberInfo on a nil value");
		}
	}
}
