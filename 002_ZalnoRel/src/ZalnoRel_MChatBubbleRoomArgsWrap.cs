/*
 * Binds ZalnoRel.MChatBubbleRoomArgs to Lua. Scripts can create instances, fill them through Init
 * or the field accessors, copy them with Clone and hand them back with Recycle. Every callback
 * follows one pattern: the receiver sits at stack index 1 and arguments follow it. The C# member
 * is called, and the return value is the count of values pushed back to Lua. Thrown exceptions
 * become Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MChatBubbleRoomArgsWrap
{
	public static void Register(LuaState L)
	{
		// The base is System.Object, so Lua sees no inherited members beyond what is registered
		// here.
		L.BeginClass(typeof(ZalnoRel.MChatBubbleRoomArgs), typeof(System.Object));
		L.RegFunction("Clone", Clone);
		L.RegFunction("Recycle", Recycle);
		L.RegFunction("Init", Init);
		L.RegFunction("New", _CreateZalnoRel_MChatBubbleRoomArgs);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// All six fields get both a getter and a setter, so each is readable and writable from
		// Lua.
		L.RegVar("uID", get_uID, set_uID);
		L.RegVar("name", get_name, set_name);
		L.RegVar("have_code", get_have_code, set_have_code);
		L.RegVar("is_captain", get_is_captain, set_is_captain);
		L.RegVar("room_uid", get_room_uid, set_room_uid);
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.EndClass();
	}

	/// <summary>
	/// Takes only the receiver. The copy is returned typed as ZalnoRel.IEventArg, not as
	/// MChatBubbleRoomArgs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)ToLua.CheckObject<ZalnoRel.MChatBubbleRoomArgs>(L, 1);
			ZalnoRel.IEventArg o = obj.Clone();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes nothing. Lua code still holding the object after this
	/// call can reach it, so it should not be used afterwards without knowing what Recycle does to
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)ToLua.CheckObject<ZalnoRel.MChatBubbleRoomArgs>(L, 1);
			obj.Recycle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts any number of trailing arguments. For args:Init(5, "x"), count is 3, so the two
	/// values at indexes 2 and 3 become a two-element object array. With count 1 the array is
	/// empty.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckParamsType<object> checks all count - 1 trailing values. When count is 0, no
			// receiver was passed and the call falls through to luaL_throw.
			if (count >= 1 && TypeChecker.CheckParamsType<object>(L, 2, count - 1))
			{
				ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)ToLua.CheckObject<ZalnoRel.MChatBubbleRoomArgs>(L, 1);
				object[] arg0 = ToLua.ToParamsObject(L, 2, count - 1);
				obj.Init(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MChatBubbleRoomArgs.Init");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Args.New() and accepts only zero arguments. A call with any argument reaches
	/// luaL_throw, and the new object goes to Lua through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MChatBubbleRoomArgs(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MChatBubbleRoomArgs o = new ZalnoRel.MChatBubbleRoomArgs();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MChatBubbleRoomArgs.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// uID is pushed with the 64-bit helper rather than lua_pushnumber, because a double cannot
	/// hold every ulong. For example, 9007199254740993 (2^53 + 1) would round to 9007199254740992.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			ulong ret = obj.uID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// tolua_checkuint64 reads index 2 as an unsigned 64-bit value and raises a Lua error
			// if it cannot be read as one.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.uID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			string ret = obj.name;
			// A null name is handed straight to lua_pushstring.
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
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// ToLua.CheckString reads index 2 as a string and raises a Lua error if the value
			// cannot be taken as one.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_have_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			bool ret = obj.have_code;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index have_code on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_have_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// Booleans must be real Lua booleans: luaL_checkboolean rejects other types instead of
			// applying Lua truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.have_code = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index have_code on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_is_captain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			bool ret = obj.is_captain;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_captain on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_is_captain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.is_captain = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_captain on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_room_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// room_uid takes the same 64-bit path as uID for the same precision reason.
			ulong ret = obj.room_uid;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index room_uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_room_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// Reading through tolua_checkuint64 keeps all 64 bits, which a double-based numeric
			// read would not.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.room_uid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index room_uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MChatBubbleRoomArgs obj = (ZalnoRel.MChatBubbleRoomArgs)o;
			// Deprecated is an ordinary writable field here. Assigning it only stores the bool and
			// has no other effect in this accessor.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}
}
