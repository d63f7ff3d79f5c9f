/*
 * Exposes the MUISetPolygon UI graphic to Lua. Register builds a Lua class linked to
 * MaskableGraphic and binds one method, an equality operator, a string conversion and two fields
 * to the static callbacks below. Each callback reads its arguments from the Lua stack, forwards
 * them to the C# object, pushes any result and returns how many values it pushed. Any exception
 * becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUISetPolygonWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the registrations and EndClass after them. The second type
		// makes MaskableGraphic the base of the Lua class.
		L.BeginClass(typeof(ZalnoRel.MUISetPolygon), typeof(UnityEngine.UI.MaskableGraphic));
		L.RegFunction("SetValueByIndex", SetValueByIndex);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("angleOffset", get_angleOffset, set_angleOffset);
		L.RegVar("values", get_values, set_values);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValueByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUISetPolygon obj = (ZalnoRel.MUISetPolygon)ToLua.CheckObject<ZalnoRel.MUISetPolygon>(L, 1);
			// The int cast truncates the index toward zero, so 2.7 becomes 2. It is passed on
			// unchanged, with no shift between Lua's 1-based and C#'s 0-based counting.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetValueByIndex(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_angleOffset(IntPtr L)
	{
		// Declared outside the try so the handler can still see a nil receiver and report it with
		// the field-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISetPolygon obj = (ZalnoRel.MUISetPolygon)o;
			float ret = obj.angleOffset;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angleOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_angleOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISetPolygon obj = (ZalnoRel.MUISetPolygon)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.angleOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angleOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISetPolygon obj = (ZalnoRel.MUISetPolygon)o;
			float[] ret = obj.values;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index values on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISetPolygon obj = (ZalnoRel.MUISetPolygon)o;
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			obj.values = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index values on a nil value");
		}
	}
}
