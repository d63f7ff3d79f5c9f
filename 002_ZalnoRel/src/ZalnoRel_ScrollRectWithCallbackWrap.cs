/*
 * Binds ZalnoRel.ScrollRectWithCallback, a ScrollRect subtype, for Lua. The three drag handlers
 * can be called directly with a PointerEventData, and three callback fields, one per drag phase,
 * can be read and replaced with Lua functions. Each callback receives the scroll rect itself, so
 * one Lua function can serve several instances. The handler wrappers check the exact argument
 * count and each slot's type. The field accessors take the receiver unchecked and let the catch
 * convert a nil or wrongly typed receiver into a Lua error naming the field.
 */
using System;
using LuaInterface;

public class ZalnoRel_ScrollRectWithCallbackWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ScrollRectWithCallback), typeof(UnityEngine.UI.ScrollRect));
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The field names are registered separately from the handler methods above: OnEndDrag is
		// the method and OnEndDragCallback the assignable delegate.
		L.RegVar("OnEndDragCallback", get_OnEndDragCallback, set_OnEndDragCallback);
		L.RegVar("OnBeginDragCallback", get_OnBeginDragCallback, set_OnBeginDragCallback);
		L.RegVar("OnDragCallback", get_OnDragCallback, set_OnDragCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			// Slot 1 must be a ScrollRectWithCallback and slot 2 a PointerEventData. A missing or
			// extra argument fails CheckArgsCount before either slot is read.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)ToLua.CheckObject<ZalnoRel.ScrollRectWithCallback>(L, 1);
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
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)ToLua.CheckObject<ZalnoRel.ScrollRectWithCallback>(L, 1);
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
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)ToLua.CheckObject<ZalnoRel.ScrollRectWithCallback>(L, 1);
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
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed scroll rect equals nil and two
			// references to the same object compare equal.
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
	static int get_OnEndDragCallback(IntPtr L)
	{
		// o sits outside the try so the catch can pass the possibly null receiver to
		// toluaL_exception with the nil-index message naming the field.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			// The delegate type is Action<ScrollRectWithCallback>, so a callback pushed here
			// expects the scroll rect as its only argument.
			System.Action<ZalnoRel.ScrollRectWithCallback> ret = obj.OnEndDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnEndDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			// CheckDelegate turns the Lua function in slot 2 into an
			// Action<ScrollRectWithCallback>. The assignment replaces the old delegate instead of
			// combining with it, so only the last function set is kept.
			System.Action<ZalnoRel.ScrollRectWithCallback> arg0 = (System.Action<ZalnoRel.ScrollRectWithCallback>)ToLua.CheckDelegate<System.Action<ZalnoRel.ScrollRectWithCallback>>(L, 2);
			obj.OnEndDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEndDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnBeginDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			System.Action<ZalnoRel.ScrollRectWithCallback> ret = obj.OnBeginDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnBeginDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnBeginDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			// The same replacement rule as the end-drag setter applies: setting
			// OnBeginDragCallback twice keeps only the second function.
			System.Action<ZalnoRel.ScrollRectWithCallback> arg0 = (System.Action<ZalnoRel.ScrollRectWithCallback>)ToLua.CheckDelegate<System.Action<ZalnoRel.ScrollRectWithCallback>>(L, 2);
			obj.OnBeginDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnBeginDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			System.Action<ZalnoRel.ScrollRectWithCallback> ret = obj.OnDragCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDragCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ScrollRectWithCallback obj = (ZalnoRel.ScrollRectWithCallback)o;
			// OnDragCallback follows the same rule, and its delegate takes only the scroll rect,
			// not the event data.
			System.Action<ZalnoRel.ScrollRectWithCallback> arg0 = (System.Action<ZalnoRel.ScrollRectWithCallback>)ToLua.CheckDelegate<System.Action<ZalnoRel.ScrollRectWithCallback>>(L, 2);
			obj.OnDragCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDragCallback on a nil value");
		}
	}
}
