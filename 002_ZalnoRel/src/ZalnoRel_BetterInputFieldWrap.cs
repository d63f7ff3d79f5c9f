/*
 * Exposes ZalnoRel.BetterInputField to Lua through ToLua. Register declares the class and binds
 * two methods, an equality operator, tostring and two delegate fields. Each callback reads its
 * arguments from the Lua stack and calls the matching C# member. It then returns the number of
 * values it pushed, either 0 or 1. An exception is converted into a Lua error by toluaL_exception
 * rather than being left to propagate.
 */
using System;
using LuaInterface;

public class ZalnoRel_BetterInputFieldWrap
{
	public static void Register(LuaState L)
	{
		// The base type passed here links this registration to InputField's.
		L.BeginClass(typeof(ZalnoRel.BetterInputField), typeof(UnityEngine.UI.InputField));
		L.RegFunction("OnSelect", OnSelect);
		L.RegFunction("OnDeselect", OnDeselect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onSelect", get_onSelect, set_onSelect);
		L.RegVar("onDeselect", get_onDeselect, set_onDeselect);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSelect(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the field at index 1 and the event data at
			// index 2. CheckObject checks the type of each.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)ToLua.CheckObject<ZalnoRel.BetterInputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSelect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDeselect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)ToLua.CheckObject<ZalnoRel.BetterInputField>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnDeselect(arg0);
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
			// The operands are compared as UnityEngine.Object, so Unity's equality operator
			// applies, under which a destroyed object compares equal to null.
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
	static int get_onSelect(IntPtr L)
	{
		// Declared outside the try block so the catch can pass the target object to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)o;
			// Whatever delegate is stored, including null, is pushed back to Lua as is.
			System.Action<UnityEngine.EventSystems.BaseEventData> ret = obj.onSelect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)o;
			// CheckDelegate converts the Lua value at index 2 into an Action<BaseEventData>. The
			// assignment replaces any handler already set rather than adding to it.
			System.Action<UnityEngine.EventSystems.BaseEventData> arg0 = (System.Action<UnityEngine.EventSystems.BaseEventData>)ToLua.CheckDelegate<System.Action<UnityEngine.EventSystems.BaseEventData>>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDeselect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)o;
			// Returns the stored onDeselect delegate, pushed the same way as onSelect.
			System.Action<UnityEngine.EventSystems.BaseEventData> ret = obj.onDeselect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDeselect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.BetterInputField obj = (ZalnoRel.BetterInputField)o;
			// As in set_onSelect, this overwrites the previous onDeselect handler.
			System.Action<UnityEngine.EventSystems.BaseEventData> arg0 = (System.Action<UnityEngine.EventSystems.BaseEventData>)ToLua.CheckDelegate<System.Action<UnityEngine.EventSystems.BaseEventData>>(L, 2);
			obj.onDeselect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeselect on a nil value");
		}
	}
}
