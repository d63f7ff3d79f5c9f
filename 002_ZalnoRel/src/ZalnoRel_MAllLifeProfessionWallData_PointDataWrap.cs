/*
 * Wraps ZalnoRel.MAllLifeProfessionWallData.PointData for Lua: three int fields, an unsigned
 * sceneID and a Vector3 position, each with a getter and a setter. Lua can create a point with New
 * and fill it in field by field. Getters push the field as the nearest Lua type. Setters read the
 * new value from stack slot 2 and narrow Lua numbers to the field's C# type. A nil receiver makes
 * the field access throw, and the catch reports it as an attempt to index that field on a nil
 * value.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAllLifeProfessionWallData_PointDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MAllLifeProfessionWallData.PointData), typeof(System.Object));
		// New requires an empty argument list, so PointData.New() works while PointData:New()
		// fails with the ctor error.
		L.RegFunction("New", _CreateZalnoRel_MAllLifeProfessionWallData_PointData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("triggerID", get_triggerID, set_triggerID);
		L.RegVar("type", get_type, set_type);
		L.RegVar("sceneID", get_sceneID, set_sceneID);
		L.RegVar("pos", get_pos, set_pos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAllLifeProfessionWallData_PointData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAllLifeProfessionWallData.PointData o = new ZalnoRel.MAllLifeProfessionWallData.PointData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAllLifeProfessionWallData.PointData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			int ret = obj.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			// The double from luaL_checknumber is cast to int, which truncates toward zero: 3.7
			// stores 3 and -2.9 stores -2. A non-number raises an error before the field changes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_triggerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			int ret = obj.triggerID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_triggerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			// The same truncation as id applies, so fractional values are cut off, not rounded.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.triggerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index triggerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			int ret = obj.type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			uint ret = obj.sceneID;
			// sceneID is a uint, so it is pushed as a double, which holds every uint value
			// exactly, including 4294967295.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			// The Lua number is cast straight to uint and any fraction is dropped, so 12.9 stores
			// 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			UnityEngine.Vector3 ret = obj.pos;
			// ret is a copy of the Vector3 struct, so editing the value in Lua does not change the
			// point until it is assigned back through set_pos.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData.PointData obj = (ZalnoRel.MAllLifeProfessionWallData.PointData)o;
			// ToVector3 reads slot 2 as a vector, and the result replaces pos as a whole; no
			// single component can be assigned here.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}
}
