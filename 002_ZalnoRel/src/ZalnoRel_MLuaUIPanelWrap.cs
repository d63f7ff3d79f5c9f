/*
 * Exposes the panel component to Lua scripts by registering three methods, equality and string
 * metamethods, and nine read-write properties on a Lua class whose base is MonoBehaviour. Register
 * must run on the LuaState before any script uses the class. Each callback then gets the raw state
 * pointer, reads its arguments from the Lua stack, forwards them to the C# instance and returns
 * how many values it pushed. Methods check the exact argument count and the instance type, while
 * property accessors only fetch slot 1 and cast it. An exception is turned into a Lua error by
 * toluaL_exception instead of escaping back through native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MLuaUIPanelWrap
{
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class to the base class bindings, so
		// names not registered below can still be resolved there.
		L.BeginClass(typeof(ZalnoRel.MLuaUIPanel), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetVisible", SetVisible);
		L.RegFunction("ClearAllComponent", ClearAllComponent);
		L.RegFunction("SetRaycastersEnabled", SetRaycastersEnabled);
		// Lua == on two panels goes through Unity's overloaded Object equality, which also treats
		// a destroyed object as equal to a null reference.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a read such as panel.IsHandler or an
		// assignment such as panel.IsHandler = true reaches the matching get_ or set_ callback
		// below.
		L.RegVar("IsHandler", get_IsHandler, set_IsHandler);
		L.RegVar("IsGenerateOnShow", get_IsGenerateOnShow, set_IsGenerateOnShow);
		L.RegVar("ComRefs", get_ComRefs, set_ComRefs);
		L.RegVar("Groups", get_Groups, set_Groups);
		L.RegVar("AtlasNames", get_AtlasNames, set_AtlasNames);
		L.RegVar("HandlerRef", get_HandlerRef, set_HandlerRef);
		L.RegVar("Canvases", get_Canvases, set_Canvases);
		L.RegVar("Raycasters", get_Raycasters, set_Raycasters);
		L.RegVar("IsFullScreen", get_IsFullScreen, set_IsFullScreen);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need to build the reverse call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetVisible(IntPtr L)
	{
		try
		{
			// Two stack values are required: the panel as self in slot 1 and a boolean in slot 2.
			// Calling panel.SetVisible(true) with a dot instead of a colon passes only one value
			// and fails here.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)ToLua.CheckObject<ZalnoRel.MLuaUIPanel>(L, 1);
			// The second argument is validated as a boolean before the panel method runs.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisible(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is converted into a Lua error, so the script sees a failed call
			// instead of a crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllComponent(IntPtr L)
	{
		try
		{
			// Only self is expected, so any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)ToLua.CheckObject<ZalnoRel.MLuaUIPanel>(L, 1);
			obj.ClearAllComponent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRaycastersEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)ToLua.CheckObject<ZalnoRel.MLuaUIPanel>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetRaycastersEnabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be nil or any Unity
			// object without a type error. A non-Unity object makes the cast throw and lands in
			// the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean result is left on the stack for Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsHandler(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it along. When slot 1 held nil, the
		// catch reports the given "attempt to index ... on a nil value" message.
		object o = null;

		try
		{
			// There is no argument-count or type check here. Slot 1 is cast as it is, so a wrong
			// type throws InvalidCastException, and a nil makes the property read throw; the catch
			// handles both.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			bool ret = obj.IsHandler;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGenerateOnShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			bool ret = obj.IsGenerateOnShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGenerateOnShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MLuaUICom[] ret = obj.ComRefs;
			// The array reference is handed to ToLua.Push, which chooses how it is represented on
			// the Lua side.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ComRefs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Groups(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MLuaUIGroup[] ret = obj.Groups;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Groups on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AtlasNames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			string[] ret = obj.AtlasNames;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtlasNames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HandlerRef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MLuaUICom ret = obj.HandlerRef;
			// A single component reference is pushed the same way as the arrays, through the
			// object overload of Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HandlerRef on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Canvases(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			UnityEngine.Canvas[] ret = obj.Canvases;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvases on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Raycasters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MGraphicRaycaster[] ret = obj.Raycasters;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Raycasters on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFullScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			bool ret = obj.IsFullScreen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFullScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			// Slot 1 is the panel being assigned to and slot 2 the new value. A value that is not
			// a boolean raises an error before the property changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsGenerateOnShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsGenerateOnShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsGenerateOnShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ComRefs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			// CheckObjectArray validates slot 2 as an array of MLuaUICom. A wrongly typed value
			// raises an error before the assignment, so the old array stays in place.
			ZalnoRel.MLuaUICom[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MLuaUICom>(L, 2);
			obj.ComRefs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ComRefs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Groups(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MLuaUIGroup[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MLuaUIGroup>(L, 2);
			obj.Groups = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Groups on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AtlasNames(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			// Strings use their own checker, since string is not a Unity object type like the
			// other array setters.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.AtlasNames = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AtlasNames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HandlerRef(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			// The new handler must pass CheckObject as an MLuaUICom before it replaces the current
			// one.
			ZalnoRel.MLuaUICom arg0 = (ZalnoRel.MLuaUICom)ToLua.CheckObject<ZalnoRel.MLuaUICom>(L, 2);
			obj.HandlerRef = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HandlerRef on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Canvases(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			UnityEngine.Canvas[] arg0 = ToLua.CheckObjectArray<UnityEngine.Canvas>(L, 2);
			obj.Canvases = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Canvases on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Raycasters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			ZalnoRel.MGraphicRaycaster[] arg0 = ToLua.CheckObjectArray<ZalnoRel.MGraphicRaycaster>(L, 2);
			obj.Raycasters = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Raycasters on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFullScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MLuaUIPanel obj = (ZalnoRel.MLuaUIPanel)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Like the other boolean setters, this writes the property only after slot 2 passes
			// the boolean check.
			obj.IsFullScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFullScreen on a nil value");
		}
	}
}
