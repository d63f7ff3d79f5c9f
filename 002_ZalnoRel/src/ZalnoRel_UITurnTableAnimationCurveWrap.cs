/*
 * Binds the ZalnoRel.UITurnTableAnimationCurve component for Lua. CreateAnimationCurve takes a Lua
 * table, PlayForward takes no arguments, and three properties expose an AnimationCurve, a finish
 * callback and a dumpCurve flag. Each kind of value crosses the boundary differently: the table
 * arrives as a LuaTable reference, and the callback is converted from a Lua function into the
 * OnFinished delegate. The curve travels as a wrapped AnimationCurve object. The wrapper imposes
 * no order between these calls and passes each one straight to the component.
 */
using System;
using LuaInterface;

public class ZalnoRel_UITurnTableAnimationCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UITurnTableAnimationCurve), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CreateAnimationCurve", CreateAnimationCurve);
		L.RegFunction("PlayForward", PlayForward);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("zRotationCurve", get_zRotationCurve, set_zRotationCurve);
		L.RegVar("finishHandler", get_finishHandler, set_finishHandler);
		L.RegVar("dumpCurve", get_dumpCurve, set_dumpCurve);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAnimationCurve(IntPtr L)
	{
		try
		{
			// Two slots are required: the component and the table. Extra or missing arguments
			// raise an error before CreateAnimationCurve runs.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)ToLua.CheckObject<ZalnoRel.UITurnTableAnimationCurve>(L, 1);
			// CheckLuaTable requires a table at index 2 and gives C# a LuaTable reference to it.
			// The component therefore reads the Lua data through that reference.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.CreateAnimationCurve(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)ToLua.CheckObject<ZalnoRel.UITurnTableAnimationCurve>(L, 1);
			obj.PlayForward();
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
			// The comparison uses UnityEngine.Object's overloaded ==, so two Lua handles to the
			// same component are equal even when they are distinct userdata.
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
	static int get_zRotationCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			UnityEngine.AnimationCurve ret = obj.zRotationCurve;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zRotationCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_zRotationCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			// Only an AnimationCurve object passes CheckObject; a plain Lua table at index 2 is
			// rejected.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.zRotationCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zRotationCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finishHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			ZalnoRel.UITurnTableAnimationCurve.OnFinished ret = obj.finishHandler;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishHandler on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finishHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			// CheckDelegate turns the Lua function at index 2 into an OnFinished delegate. The
			// plain assignment replaces any previous handler instead of adding to it.
			ZalnoRel.UITurnTableAnimationCurve.OnFinished arg0 = (ZalnoRel.UITurnTableAnimationCurve.OnFinished)ToLua.CheckDelegate<ZalnoRel.UITurnTableAnimationCurve.OnFinished>(L, 2);
			obj.finishHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishHandler on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dumpCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			bool ret = obj.dumpCurve;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dumpCurve on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dumpCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UITurnTableAnimationCurve obj = (ZalnoRel.UITurnTableAnimationCurve)o;
			// dumpCurve accepts only a Lua boolean. The check runs before the field is written, so
			// a bad value leaves the old setting in place.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.dumpCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dumpCurve on a nil value");
		}
	}
}
