/*
 * Exposes the ZalnoRel.UIToggleEx component to Lua. It registers one method, OnPointerClick, an
 * __eq metamethod, and six read/write properties: two GameObject slots, the canOnlyOn and isOn
 * flags, the onValueChanged event and the owning UIToggleExGroup. Getters push the current C#
 * value, and setters convert the Lua value at index 2 to the field's type before assigning it. The
 * group property links to the type bound by the UIToggleExGroup wrapper. The onValueChanged
 * property carries a ToggleEvent, whose own wrapper supplies New, so Lua can build an event object
 * and swap it in.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIToggleExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UIToggleEx), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnPointerClick", OnPointerClick);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs each name with a getter and a setter. Lua reads and assignments such as
		// toggle.isOn = true are routed through the callbacks below.
		L.RegVar("buttonOn", get_buttonOn, set_buttonOn);
		L.RegVar("buttonOff", get_buttonOff, set_buttonOff);
		L.RegVar("canOnlyOn", get_canOnlyOn, set_canOnlyOn);
		L.RegVar("onValueChanged", get_onValueChanged, set_onValueChanged);
		L.RegVar("group", get_group, set_group);
		L.RegVar("isOn", get_isOn, set_isOn);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			// Two slots are required: the toggle and a PointerEventData. This lets Lua drive the
			// click handler directly.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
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
			// ToObject does no type check here. An operand that is not a UnityEngine.Object makes
			// the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_buttonOn(IntPtr L)
	{
		object o = null;

		try
		{
			// Property getters read index 1 with ToObject, not CheckObject. A receiver of the
			// wrong type therefore surfaces as an InvalidCastException on the next line, and a nil
			// receiver fails on the field access.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			UnityEngine.GameObject ret = obj.buttonOn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// CheckObject<GameObject> requires a GameObject at index 2. A component such as a
			// Transform is rejected rather than converted.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.buttonOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			UnityEngine.GameObject ret = obj.buttonOff;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.buttonOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canOnlyOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			bool ret = obj.canOnlyOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canOnlyOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_canOnlyOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// luaL_checkboolean requires a boolean value. The check happens before the assignment,
			// so a rejected value leaves canOnlyOn unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.canOnlyOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canOnlyOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onValueChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// The getter returns the event object itself rather than a copy, so listeners that Lua
			// adds to it attach to this toggle's event.
			ZalnoRel.UIToggleEx.ToggleEvent ret = obj.onValueChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onValueChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// Assigning replaces the whole ToggleEvent, so listeners attached to the previous
			// instance are no longer reachable through this field.
			ZalnoRel.UIToggleEx.ToggleEvent arg0 = (ZalnoRel.UIToggleEx.ToggleEvent)ToLua.CheckObject<ZalnoRel.UIToggleEx.ToggleEvent>(L, 2);
			obj.onValueChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_group(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			ZalnoRel.UIToggleExGroup ret = obj.group;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index group on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_group(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// The value must be a UIToggleExGroup instance. The group wrapper's RegisterToggle is
			// a separate binding that takes a toggle as its argument.
			ZalnoRel.UIToggleExGroup arg0 = (ZalnoRel.UIToggleExGroup)ToLua.CheckObject<ZalnoRel.UIToggleExGroup>(L, 2);
			obj.group = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index group on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			bool ret = obj.isOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleEx obj = (ZalnoRel.UIToggleEx)o;
			// The wrapper only converts and assigns. Any effect beyond storing the flag comes from
			// UIToggleEx itself.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOn on a nil value");
		}
	}
}
