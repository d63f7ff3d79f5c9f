/*
 * Binds the ZalnoRel.MAttrMgr manager to Lua with ToLua. Its callbacks build attribute objects for
 * default, collect, NPC, role, monster, player, mirror-role and mercenary cases, and ReturnAttr
 * passes an MAttrComponent back to the manager. Each reads the instance at stack index 1 and the
 * rest in a fixed order. InitRoleAttr and InitMirrorRoleAttr pick an overload by stack size, with
 * each extra value mapping to one more trailing parameter. 64-bit ids go through ToLua's 64-bit
 * readers, and all failures become Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAttrMgrWrap
{
	public static void Register(LuaState L)
	{
		// The base type is the MSingleton specialization for MAttrMgr, so members registered for
		// that base are reachable from Lua through this class.
		L.BeginClass(typeof(ZalnoRel.MAttrMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MAttrMgr>));
		L.RegFunction("InitDefaultAttr", InitDefaultAttr);
		L.RegFunction("InitCollectAttr", InitCollectAttr);
		L.RegFunction("InitNpcAttr", InitNpcAttr);
		L.RegFunction("InitRoleAttr", InitRoleAttr);
		L.RegFunction("InitMonsterAttr", InitMonsterAttr);
		L.RegFunction("InitPlayerAttr", InitPlayerAttr);
		L.RegFunction("InitMirrorRoleAttr", InitMirrorRoleAttr);
		L.RegFunction("InitMercenaryAttr", InitMercenaryAttr);
		L.RegFunction("ReturnAttr", ReturnAttr);
		L.RegFunction("New", _CreateZalnoRel_MAttrMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// PlayerAttr has both getter and setter, so Lua can replace the stored MAttrPlayer.
		L.RegVar("PlayerAttr", get_PlayerAttr, set_PlayerAttr);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitDefaultAttr(IntPtr L)
	{
		try
		{
			// Only the instance is expected; the created MAttrComponent is pushed back as the
			// single result.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			ZalnoRel.MAttrComponent o = obj.InitDefaultAttr();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCollectAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			// The id is read with the 64-bit reader instead of luaL_checknumber, because a double
			// cannot hold every ulong exactly once values pass 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The Lua number is cast to int, dropping any fraction.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ZalnoRel.MAttrCollection o = obj.InitCollectAttr(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitNpcAttr(IntPtr L)
	{
		try
		{
			// Four values: instance, ulong id, string, then int.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			ZalnoRel.MAttrNPC o = obj.InitNpcAttr(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitRoleAttr(IntPtr L)
	{
		try
		{
			// Overloads are chosen purely by stack size from 5 to 11; each step adds one trailing
			// parameter, so arguments can be left out only from the end.
			int count = LuaDLL.lua_gettop(L);

			// Five values means instance, ulong, string, int and bool, the shortest InitRoleAttr
			// overload.
			if (count == 5)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// At six values a second bool follows the first.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				// At seven values a signed 64-bit value follows, read with the int64 reader so
				// large values are not rounded through a double.
				long arg5 = LuaDLL.tolua_checkint64(L, 7);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				long arg5 = LuaDLL.tolua_checkint64(L, 7);
				// At eight values a string is appended; for example a call with id, name, number,
				// true, false, 0 and "x" takes this branch.
				string arg6 = ToLua.CheckString(L, 8);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				long arg5 = LuaDLL.tolua_checkint64(L, 7);
				string arg6 = ToLua.CheckString(L, 8);
				// Nine values add an int, truncated from the Lua number.
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 10)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				long arg5 = LuaDLL.tolua_checkint64(L, 7);
				string arg6 = ToLua.CheckString(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				string arg8 = ToLua.CheckString(L, 10);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 11)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				long arg5 = LuaDLL.tolua_checkint64(L, 7);
				string arg6 = ToLua.CheckString(L, 8);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
				string arg8 = ToLua.CheckString(L, 10);
				// The eleven-value branch is the longest, ending with a string then an int after
				// all earlier parameters.
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 11);
				ZalnoRel.MAttrRole o = obj.InitRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				ToLua.Push(L, o);
				return 1;
			}
			// Counts below 5 or above 11 match no overload and raise a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrMgr.InitRoleAttr");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMonsterAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			ZalnoRel.MAttrMonster o = obj.InitMonsterAttr(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPlayerAttr(IntPtr L)
	{
		try
		{
			// Exactly seven values: instance, ulong, string, int, bool and two skill dictionaries.
			ToLua.CheckArgsCount(L, 7);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			// Both dictionaries must already be Dictionary<int, MSkillInfo> objects, since
			// CheckObject validates that type at indices 6 and 7.
			System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo> arg4 = (System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>>(L, 6);
			System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo> arg5 = (System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>>(L, 7);
			ZalnoRel.MAttrPlayer o = obj.InitPlayerAttr(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMirrorRoleAttr(IntPtr L)
	{
		try
		{
			// Same count dispatch as InitRoleAttr but from 5 to 10, and after the bool the
			// trailing order is long, string, int, string, int with no second bool.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// At six values the trailing long is read with the int64 reader.
				long arg4 = LuaDLL.tolua_checkint64(L, 6);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				long arg4 = LuaDLL.tolua_checkint64(L, 6);
				string arg5 = ToLua.CheckString(L, 7);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				long arg4 = LuaDLL.tolua_checkint64(L, 6);
				string arg5 = ToLua.CheckString(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				long arg4 = LuaDLL.tolua_checkint64(L, 6);
				string arg5 = ToLua.CheckString(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				string arg7 = ToLua.CheckString(L, 9);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 10)
			{
				ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				long arg4 = LuaDLL.tolua_checkint64(L, 6);
				string arg5 = ToLua.CheckString(L, 7);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
				string arg7 = ToLua.CheckString(L, 9);
				int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
				ZalnoRel.MAttrMirrorRole o = obj.InitMirrorRoleAttr(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.Push(L, o);
				return 1;
			}
			// Counts outside 5 to 10 raise a Lua error naming InitMirrorRoleAttr.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MAttrMgr.InitMirrorRoleAttr");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMercenaryAttr(IntPtr L)
	{
		try
		{
			// Takes the same instance, ulong, string and int layout as InitMonsterAttr and pushes
			// the resulting MAttrMercenary.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			ZalnoRel.MAttrMercenary o = obj.InitMercenaryAttr(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReturnAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)ToLua.CheckObject<ZalnoRel.MAttrMgr>(L, 1);
			// Any MAttrComponent instance, including the subtypes returned by the Init callbacks,
			// passes this check.
			ZalnoRel.MAttrComponent arg0 = (ZalnoRel.MAttrComponent)ToLua.CheckObject<ZalnoRel.MAttrComponent>(L, 2);
			obj.ReturnAttr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAttrMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments and constructs a fresh MAttrMgr directly, separate from any
			// instance its singleton base may hold.
			if (count == 0)
			{
				ZalnoRel.MAttrMgr o = new ZalnoRel.MAttrMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerAttr(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject performs no type check, so a wrong value fails at the cast and is reported
			// through the catch with the PlayerAttr message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)o;
			ZalnoRel.MAttrPlayer ret = obj.PlayerAttr;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMgr obj = (ZalnoRel.MAttrMgr)o;
			// The new value at index 2 must be an MAttrPlayer, checked by CheckObject before
			// assignment.
			ZalnoRel.MAttrPlayer arg0 = (ZalnoRel.MAttrPlayer)ToLua.CheckObject<ZalnoRel.MAttrPlayer>(L, 2);
			obj.PlayerAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerAttr on a nil value");
		}
	}
}
