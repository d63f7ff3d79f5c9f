/*
 * Exposes ZalnoRel.MAttrNPC to Lua through tolua. Register declares the class under its
 * MAttrComponent base and binds a Reset method, a zero-argument constructor, string conversion and
 * ten properties to the static callbacks below. Each callback receives the raw Lua state, reads
 * the receiver from stack slot 1 and any value from slot 2, forwards to the C# member, and returns
 * how many results it pushed. Only IsLocalNPC and NpcData have setters; the other eight properties
 * are read-only from Lua. Exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAttrNPCWrap
{
	public static void Register(LuaState L)
	{
		// Passing MAttrComponent as the base lets Lua resolve members not bound here through the
		// base class's registration. Every RegFunction and RegVar call must sit between BeginClass
		// and EndClass.
		L.BeginClass(typeof(ZalnoRel.MAttrNPC), typeof(ZalnoRel.MAttrComponent));
		L.RegFunction("Reset", Reset);
		L.RegFunction("New", _CreateZalnoRel_MAttrNPC);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsLocalNPC", get_IsLocalNPC, set_IsLocalNPC);
		// A null setter makes the property read-only on the Lua side.
		L.RegVar("NpcID", get_NpcID, null);
		L.RegVar("NpcName", get_NpcName, null);
		L.RegVar("NpcCheckRange", get_NpcCheckRange, null);
		L.RegVar("NpcRangeCommandScript", get_NpcRangeCommandScript, null);
		L.RegVar("NpcRangeCommandTag", get_NpcRangeCommandTag, null);
		L.RegVar("NpcData", get_NpcData, set_NpcData);
		L.RegVar("IsDynamicNpc", get_IsDynamicNpc, null);
		L.RegVar("IsNormalType", get_IsNormalType, null);
		L.RegVar("IsUnselectable", get_IsUnselectable, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly one stack value, the receiver, is accepted, so the call must be written as
			// npc:Reset(). An extra argument is a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject type-checks slot 1, so a non-MAttrNPC receiver fails here before Reset
			// runs.
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)ToLua.CheckObject<ZalnoRel.MAttrNPC>(L, 1);
			obj.Reset();
			// Zero results, because nothing was pushed.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error rather than letting it unwind through the
			// native call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAttrNPC(IntPtr L)
	{
		try
		{
			// A count of zero means New() was called with dot syntax and no arguments. Any
			// argument, including the class table passed implicitly by colon syntax, falls through
			// to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAttrNPC o = new ZalnoRel.MAttrNPC();
				// Leaves the new object on the stack as the single return value.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrNPC.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLocalNPC(IntPtr L)
	{
		// Declared outside the try so the catch can hand the receiver to the error helper along
		// with the nil-index message. When slot 1 is nil, o is still null at that point.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of the wrong type fails at the cast, and a
			// nil receiver fails at the property read; both paths land in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			bool ret = obj.IsLocalNPC;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLocalNPC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLocalNPC(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			// Slot 2 must be a Lua boolean; other types are rejected with a Lua error before the
			// property is touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsLocalNPC = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLocalNPC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			int ret = obj.NpcID;
			// The int is pushed as a Lua integer, so Lua sees a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			string ret = obj.NpcName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcCheckRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			string ret = obj.NpcCheckRange;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcCheckRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcRangeCommandScript(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			string ret = obj.NpcRangeCommandScript;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcRangeCommandScript on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcRangeCommandTag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			string ret = obj.NpcRangeCommandTag;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcRangeCommandTag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NpcData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			ZalnoRel.NpcTable.RowData ret = obj.NpcData;
			// Pushed through the generic Push overload, not a typed push, because RowData is a
			// class object rather than a primitive.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NpcData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			// Unlike the boolean setter, this one type-checks slot 2 against RowData before
			// assigning.
			ZalnoRel.NpcTable.RowData arg0 = (ZalnoRel.NpcTable.RowData)ToLua.CheckObject<ZalnoRel.NpcTable.RowData>(L, 2);
			obj.NpcData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDynamicNpc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			bool ret = obj.IsDynamicNpc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDynamicNpc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNormalType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			bool ret = obj.IsNormalType;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNormalType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUnselectable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrNPC obj = (ZalnoRel.MAttrNPC)o;
			bool ret = obj.IsUnselectable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnselectable on a nil value");
		}
	}
}
