/*
 * Makes the ZalnoRel.ScaleAdjustItem component usable from Lua. Lua can invoke its three drag
 * handlers with a PointerEventData and read or replace its Parent object, scale limits and change
 * callback. IsDraging has no setter and is read-only. The method wrappers check the exact argument
 * count and the type of every slot. The property accessors fetch the receiver with ToObject and
 * rely on the catch to turn a nil or wrongly typed receiver into a Lua error naming the field.
 */
using System;
using LuaInterface;

public class ZalnoRel_ScaleAdjustItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ScaleAdjustItem), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Parent", get_Parent, set_Parent);
		L.RegVar("maxScale", get_maxScale, set_maxScale);
		L.RegVar("minScale", get_minScale, set_minScale);
		L.RegVar("onChange", get_onChange, set_onChange);
		// Passing null as the setter leaves IsDraging with no write path from Lua.
		L.RegVar("IsDraging", get_IsDraging, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Slot 1 is the component and slot 2 the PointerEventData, and OnDrag and OnEndDrag
			// follow the same pattern. Each call goes straight to the component's handler with
			// whatever event object Lua supplies.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)ToLua.CheckObject<ZalnoRel.ScaleAdjustItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)ToLua.CheckObject<ZalnoRel.ScaleAdjustItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)ToLua.CheckObject<ZalnoRel.ScaleAdjustItem>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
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
			// Unity's overloaded == is used, so a destroyed component equals nil.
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
	static int get_Parent(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver, possibly still null,
		// to toluaL_exception together with the nil-index message naming Parent.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver passes this cast as null and throws on the next line, and a receiver
			// of another type throws InvalidCastException here. Both cases end in the catch.
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			UnityEngine.GameObject ret = obj.Parent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Parent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Parent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			// Unlike the receiver, the new value is type-checked, so a non-GameObject raises a Lua
			// error before Parent changes.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.Parent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Parent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			float ret = obj.maxScale;
			// The float widens to double exactly, so Lua sees precisely the stored value.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			// The Lua number is narrowed to float, so 0.1 is stored as the nearest float. This
			// setter stores the value as given without comparing it with minScale.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			float ret = obj.minScale;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			System.Action ret = obj.onChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			// CheckDelegate converts the Lua function in slot 2 into a System.Action. The
			// assignment replaces any previous callback rather than adding to it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.onChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDraging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScaleAdjustItem obj = (ZalnoRel.ScaleAdjustItem)o;
			bool ret = obj.IsDraging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDraging on a nil value");
		}
	}
}
