/*
 * Makes ZalnoRel.MAllLifeProfessionWallData creatable from Lua and lets Lua read and replace its
 * data array of PointData records. Errors raised in C# come back as Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAllLifeProfessionWallDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MAllLifeProfessionWallData), typeof(System.Object));
		// New takes no arguments; calling it with a colon passes the class table and raises the
		// ctor error.
		L.RegFunction("New", _CreateZalnoRel_MAllLifeProfessionWallData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("data", get_data, set_data);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAllLifeProfessionWallData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAllLifeProfessionWallData o = new ZalnoRel.MAllLifeProfessionWallData();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAllLifeProfessionWallData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData obj = (ZalnoRel.MAllLifeProfessionWallData)o;
			ZalnoRel.MAllLifeProfessionWallData.PointData[] ret = obj.data;
			// The whole PointData array is pushed as one value, and its entries are then reached
			// through the PointData wrapper.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAllLifeProfessionWallData obj = (ZalnoRel.MAllLifeProfessionWallData)o;
			// CheckObjectArray converts the Lua argument into a PointData array or raises an
			// error. The result replaces obj.data as a whole and is not merged with the old
			// entries.
			ZalnoRel.MAllLifeProfessionWallData.PointData[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MAllLifeProfessionWallData.PointData>(L, 2);
			obj.data = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}
}
