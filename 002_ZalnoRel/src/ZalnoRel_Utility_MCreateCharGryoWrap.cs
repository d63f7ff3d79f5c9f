/*
 * Exposes MCreateCharGryo to Lua through ToLua. Register declares the class with MonoBehaviour as
 * its base and binds two methods, equality, string conversion and three read-write fields to the
 * static callbacks below. Each callback reads its arguments from the Lua stack by position, with
 * slot 1 holding the object itself. It then calls the matching member, pushes any result and
 * returns how many values it pushed. The method callbacks check the argument count first; the
 * field accessors do not, and on failure they pass along the object they fetched so the error
 * message can report a nil receiver.
 */
using System;
using LuaInterface;

public class ZalnoRel_Utility_MCreateCharGryoWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that find nothing here fall through to
		// the members registered for that base type.
		L.BeginClass(typeof(ZalnoRel.Utility.MCreateCharGryo), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("InitCameraInfo", InitCameraInfo);
		L.RegFunction("SetCheckInterval", SetCheckInterval);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("AccelerationTrigger", get_AccelerationTrigger, set_AccelerationTrigger);
		L.RegVar("target", get_target, set_target);
		L.RegVar("shakeCallback", get_shakeCallback, set_shakeCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCameraInfo(IntPtr L)
	{
		try
		{
			// Four slots are needed: the object, two numbers and the callback. Any other count
			// raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)ToLua.CheckObject<ZalnoRel.Utility.MCreateCharGryo>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate turns the Lua function in slot 4 into a C# Action<bool, float>, so the
			// component can call back into Lua.
			System.Action<bool, float> arg2 = (System.Action<bool, float>)ToLua.CheckDelegate<System.Action<bool, float>>(L, 4);
			obj.InitCameraInfo(arg0, arg1, arg2);
			// Returning 0 tells Lua that the call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Any C# exception becomes a Lua error instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCheckInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)ToLua.CheckObject<ZalnoRel.Utility.MCreateCharGryo>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCheckInterval(arg0);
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
			// This uses UnityEngine.Object's == overload, so a destroyed object and nil compare
			// equal, just as they do in C#.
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
	static int get_AccelerationTrigger(IntPtr L)
	{
		// The object is declared outside try so that the catch can pass the fetched object, even
		// when it is null, to the error message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// This is a plain cast, so a wrong type in slot 1 throws here and is reported through
			// the catch below.
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			float ret = obj.AccelerationTrigger;
			// The float widens to double, which is the number type that lua_pushnumber takes.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AccelerationTrigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AccelerationTrigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AccelerationTrigger = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AccelerationTrigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			UnityEngine.GameObject ret = obj.target;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shakeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			System.Action<bool, float> ret = obj.shakeCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shakeCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shakeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.Utility.MCreateCharGryo obj = (ZalnoRel.Utility.MCreateCharGryo)o;
			// Assigning replaces any stored callback, so this setter cannot add a second listener.
			System.Action<bool, float> arg0 = (System.Action<bool, float>)ToLua.CheckDelegate<System.Action<bool, float>>(L, 2);
			obj.shakeCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shakeCallback on a nil value");
		}
	}
}
