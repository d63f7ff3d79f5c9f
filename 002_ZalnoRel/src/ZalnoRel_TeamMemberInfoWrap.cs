/*
 * Exposes ZalnoRel.TeamMemberInfo to Lua through tolua. Register declares the class with no base,
 * a zero-argument New, __tostring and six read-write fields, and each accessor is a native
 * callback that reads the instance from stack slot 1. Setters also read the new value from slot 2.
 * Getters push one result and return 1, while setters return 0 after writing the modified instance
 * back to slot 1 with SetBack. New pushes with PushValue instead of PushObject. Every callback
 * catches C# exceptions and passes them to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_TeamMemberInfoWrap
{
	public static void Register(LuaState L)
	{
		// Passing null as the base type registers the class with no parent wrapper, unlike the
		// MonoBehaviour-based classes elsewhere in this document.
		L.BeginClass(typeof(ZalnoRel.TeamMemberInfo), null);
		L.RegFunction("New", _CreateZalnoRel_TeamMemberInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so Lua can both read and assign the field as
		// obj.roleId; the string is the Lua key and is case-sensitive.
		L.RegVar("roleId", get_roleId, set_roleId);
		L.RegVar("level", get_level, set_level);
		L.RegVar("jobLevel", get_jobLevel, set_jobLevel);
		L.RegVar("name", get_name, set_name);
		L.RegVar("lineId", get_lineId, set_lineId);
		L.RegVar("sceneuId", get_sceneuId, set_sceneuId);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to the native Lua runtime as a
	/// function pointer under AOT builds such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_TeamMemberInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count; TeamMemberInfo.New() from Lua passes none, so
			// any argument at all falls through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.TeamMemberInfo obj = new ZalnoRel.TeamMemberInfo();
				// PushValue is tolua's push for value-type instances, which matches the SetBack
				// write-back in every setter of this class.
				ToLua.PushValue(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.TeamMemberInfo.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roleId(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject reads slot 1 with no type check; if it holds nil, o stays null and the cast
			// or field read throws into the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			ulong ret = obj.roleId;
			// roleId is a 64-bit unsigned value, so it uses the uint64 push rather than
			// lua_pushnumber; a double holds integers exactly only up to 2^53, so an id of 2^60+1
			// would lose its low bits.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is passed along with a message naming the field, so a nil self is reported against
			// roleId rather than as a bare cast failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.roleId = arg0;
			// obj came from casting the object in slot 1, and the assignment changed this local;
			// SetBack stores it into slot 1 so the Lua-side value carries the new field.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			int ret = obj.level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.9 stores
			// level 3 and -2.5 stores -2; a non-number raises a Lua error first.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_jobLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			int ret = obj.jobLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jobLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_jobLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			// jobLevel uses the same truncation as level, so 10.99 becomes 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.jobLevel = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jobLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lineId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			uint ret = obj.lineId;
			// Every uint value fits exactly in a double, so lineId survives the widening;
			// 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lineId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			// The Lua double is cast to uint with its fraction dropped, so 12.7 stores lineId 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.lineId = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneuId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			uint ret = obj.sceneuId;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneuId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneuId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.TeamMemberInfo obj = (ZalnoRel.TeamMemberInfo)o;
			// This is the same conversion as lineId: 40.0 and 40.9 both store sceneuId 40, and
			// SetBack then publishes the change to slot 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneuId = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneuId on a nil value");
		}
	}
}
