/*
 * Binds ZalnoRel.MAttrMercenary to Lua with ToLua, adding a parameterless constructor and two
 * read-write properties on top of the members registered for MAttrMonster. Each callback reads the
 * instance from stack index 1 and reports failures as Lua errors carrying the property name.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAttrMercenaryWrap
{
	public static void Register(LuaState L)
	{
		// Naming MAttrMonster as the base lets Lua reach the members registered for that class
		// through a mercenary instance.
		L.BeginClass(typeof(ZalnoRel.MAttrMercenary), typeof(ZalnoRel.MAttrMonster));
		L.RegFunction("New", _CreateZalnoRel_MAttrMercenary);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both properties get a getter and a setter, so scripts can read and assign them.
		L.RegVar("Profession", get_Profession, set_Profession);
		L.RegVar("MercenaryData", get_MercenaryData, set_MercenaryData);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MAttrMercenary(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAttrMercenary o = new ZalnoRel.MAttrMercenary();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrMercenary.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Profession(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMercenary obj = (ZalnoRel.MAttrMercenary)o;
			int ret = obj.Profession;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Profession on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Profession(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMercenary obj = (ZalnoRel.MAttrMercenary)o;
			// The Lua number is cast to int, dropping any fraction, so 2.8 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Profession = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Profession on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MercenaryData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMercenary obj = (ZalnoRel.MAttrMercenary)o;
			ZalnoRel.MercenaryTable.RowData ret = obj.MercenaryData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MercenaryData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MercenaryData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMercenary obj = (ZalnoRel.MAttrMercenary)o;
			// CheckObject requires a MercenaryTable.RowData object at index 2 before the cast and
			// assignment.
			ZalnoRel.MercenaryTable.RowData arg0 = (ZalnoRel.MercenaryTable.RowData)ToLua.CheckObject<ZalnoRel.MercenaryTable.RowData>(L, 2);
			obj.MercenaryData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MercenaryData on a nil value");
		}
	}
}
