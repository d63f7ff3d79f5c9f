/*
 * Exposes the MUISlider component to Lua as a class linked to Unity's Slider. Register binds five
 * instance methods, an equality operator, a string conversion and the IsColorReverse field to the
 * static callbacks below. Instance methods take the slider as their first Lua argument, as
 * colon-call syntax supplies it. Every callback turns exceptions into Lua errors and returns the
 * number of values it pushed.
 */
using System;
using LuaInterface;

public class ZalnoRel_MUISliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MUISlider), typeof(UnityEngine.UI.Slider));
		L.RegFunction("TestSliderAdd", TestSliderAdd);
		L.RegFunction("TestSliderDec", TestSliderDec);
		L.RegFunction("SetSlider", SetSlider);
		L.RegFunction("SetSliderColorImg", SetSliderColorImg);
		L.RegFunction("SetImg", SetImg);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsColorReverse", get_IsColorReverse, set_IsColorReverse);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestSliderAdd(IntPtr L)
	{
		try
		{
			// The expected count includes the slider itself, so a call with no other arguments
			// must leave exactly one value on the stack.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)ToLua.CheckObject<ZalnoRel.MUISlider>(L, 1);
			obj.TestSliderAdd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestSliderDec(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)ToLua.CheckObject<ZalnoRel.MUISlider>(L, 1);
			obj.TestSliderDec();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSlider(IntPtr L)
	{
		try
		{
			// Three values are needed: the slider and two numbers, each narrowed from Lua's double
			// to float before SetSlider receives them.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)ToLua.CheckObject<ZalnoRel.MUISlider>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSlider(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSliderColorImg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)ToLua.CheckObject<ZalnoRel.MUISlider>(L, 1);
			obj.SetSliderColorImg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetImg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)ToLua.CheckObject<ZalnoRel.MUISlider>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetImg(arg0, arg1);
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
			// ToObject, not CheckObject, is used so nil is accepted on either side. A value that
			// is not a Unity object makes the cast throw, and the catch turns that into a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so comparing a
			// destroyed slider with nil yields true.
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
	static int get_IsColorReverse(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read without a type check. A nil receiver leaves obj null and the
			// property access throws, which the handler reports with the nil-index message because
			// o is still null.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)o;
			bool ret = obj.IsColorReverse;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsColorReverse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsColorReverse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MUISlider obj = (ZalnoRel.MUISlider)o;
			// luaL_checkboolean requires an actual boolean here, so Lua truthy values such as 1
			// are not taken as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsColorReverse = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsColorReverse on a nil value");
		}
	}
}
