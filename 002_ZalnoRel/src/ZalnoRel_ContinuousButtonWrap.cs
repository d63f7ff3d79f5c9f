/*
 * Bridges the ZalnoRel.ContinuousButton MonoBehaviour to Lua. Scripts can call Reset and forward
 * pointer events through OnPointerDown and OnPointerUp, and can assign Lua functions to the
 * OnButtonDown, OnContinuousButton and OnButtonUp callbacks. They can also read or write the three
 * float timing values BeginInterval, EndInterval and TimeBeginToEnd. Register sets MonoBehaviour
 * as the base binding and adds __eq, so two references compare with Unity's object equality.
 * Methods use CheckObject for the receiver, while property accessors use ToObject and pass it to
 * toluaL_exception so a nil receiver is reported as a nil-index error.
 */
using System;
using LuaInterface;

public class ZalnoRel_ContinuousButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.ContinuousButton), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Reset", Reset);
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnButtonDown", get_OnButtonDown, set_OnButtonDown);
		L.RegVar("OnContinuousButton", get_OnContinuousButton, set_OnContinuousButton);
		L.RegVar("OnButtonUp", get_OnButtonUp, set_OnButtonUp);
		L.RegVar("BeginInterval", get_BeginInterval, set_BeginInterval);
		L.RegVar("EndInterval", get_EndInterval, set_EndInterval);
		L.RegVar("TimeBeginToEnd", get_TimeBeginToEnd, set_TimeBeginToEnd);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset takes only the receiver. obj:Reset() passes one value, and any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)ToLua.CheckObject<ZalnoRel.ContinuousButton>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			// Two values are needed: the button and a PointerEventData. Lua code that calls this
			// to simulate a press must supply a PointerEventData object, because CheckObject
			// rejects other types.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)ToLua.CheckObject<ZalnoRel.ContinuousButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)ToLua.CheckObject<ZalnoRel.ContinuousButton>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This compares with UnityEngine.Object's == operator, so a destroyed component compares equal
	/// to nil from Lua even while the Lua reference still exists. An argument that is not a
	/// UnityEngine.Object fails the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
	static int get_OnButtonDown(IntPtr L)
	{
		object o = null;

		try
		{
			// Accessors read the receiver with ToObject. On a nil obj, obj.OnButtonDown casts null
			// and throws on the member read, and the catch reports that with the message below.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			System.Action<UnityEngine.EventSystems.PointerEventData> ret = obj.OnButtonDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnButtonDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnButtonDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// CheckDelegate turns the Lua function at argument 2 into an Action<PointerEventData>.
			// The assignment below replaces any previous handler rather than adding to it.
			System.Action<UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.OnButtonDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnButtonDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnContinuousButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			System.Action ret = obj.OnContinuousButton;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnContinuousButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnContinuousButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// The same replacement rule as OnButtonDown applies. This callback is a parameterless
			// Action, however, so the Lua function receives no event data.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnContinuousButton = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnContinuousButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnButtonUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			System.Action<UnityEngine.EventSystems.PointerEventData> ret = obj.OnButtonUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnButtonUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnButtonUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// OnButtonUp has the same delegate type as OnButtonDown, so one Lua function can serve
			// both.
			System.Action<UnityEngine.EventSystems.PointerEventData> arg0 = (System.Action<UnityEngine.EventSystems.PointerEventData>)ToLua.CheckDelegate<System.Action<UnityEngine.EventSystems.PointerEventData>>(L, 2);
			obj.OnButtonUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnButtonUp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			float ret = obj.BeginInterval;
			// The float widens to double exactly. A value written from Lua as 0.1 was stored as
			// the nearest float, though, so reading it back gives 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeginInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// luaL_checknumber raises a Lua error for a non-number argument. The double is then
			// narrowed to float, which keeps only about seven significant digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BeginInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeginInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EndInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			float ret = obj.EndInterval;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EndInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// This is narrowed to float like BeginInterval. No range check is applied here, so a
			// negative or zero value reaches the component unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.EndInterval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndInterval on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TimeBeginToEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			float ret = obj.TimeBeginToEnd;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeBeginToEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TimeBeginToEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.ContinuousButton obj = (ZalnoRel.ContinuousButton)o;
			// TimeBeginToEnd is written the same way, and this wrapper does not check it against
			// BeginInterval or EndInterval.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.TimeBeginToEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeBeginToEnd on a nil value");
		}
	}
}
