/*
 * Binds the ZalnoRel.UIToggleExGroup MonoBehaviour for Lua. It registers three methods that each
 * take a UIToggleEx, an __eq metamethod, and a read/write allowSwitchOff property. The method
 * wrappers check both the group and the toggle with CheckObject. The property accessors read the
 * receiver with ToObject, which does no type check, and rely on the C# cast and the catch block to
 * reject bad input. Registration inherits from the MonoBehaviour class table, so the component
 * members registered there are reachable from a group instance.
 */
using System;
using LuaInterface;

public class ZalnoRel_UIToggleExGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.UIToggleExGroup), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RegisterToggle", RegisterToggle);
		L.RegFunction("UnregisterToggle", UnregisterToggle);
		L.RegFunction("NotifyToggleOn", NotifyToggleOn);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("allowSwitchOff", get_allowSwitchOff, set_allowSwitchOff);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterToggle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIToggleExGroup obj = (ZalnoRel.UIToggleExGroup)ToLua.CheckObject<ZalnoRel.UIToggleExGroup>(L, 1);
			// The second argument must be a UIToggleEx. Another component type raises a Lua error
			// before the group is touched.
			ZalnoRel.UIToggleEx arg0 = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 2);
			obj.RegisterToggle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnregisterToggle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIToggleExGroup obj = (ZalnoRel.UIToggleExGroup)ToLua.CheckObject<ZalnoRel.UIToggleExGroup>(L, 1);
			ZalnoRel.UIToggleEx arg0 = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 2);
			obj.UnregisterToggle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NotifyToggleOn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.UIToggleExGroup obj = (ZalnoRel.UIToggleExGroup)ToLua.CheckObject<ZalnoRel.UIToggleExGroup>(L, 1);
			ZalnoRel.UIToggleEx arg0 = (ZalnoRel.UIToggleEx)ToLua.CheckObject<ZalnoRel.UIToggleEx>(L, 2);
			obj.NotifyToggleOn(arg0);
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
			// UnityEngine.Object's overloaded == is used, so two Lua handles to one component
			// compare equal, and a destroyed component is treated as equal to null.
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
	static int get_allowSwitchOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleExGroup obj = (ZalnoRel.UIToggleExGroup)o;
			bool ret = obj.allowSwitchOff;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is declared before the try so that the catch can hand the receiver and a nil-index
			// message to toluaL_exception. The error can then name the property that was accessed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowSwitchOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allowSwitchOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.UIToggleExGroup obj = (ZalnoRel.UIToggleExGroup)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.allowSwitchOff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowSwitchOff on a nil value");
		}
	}
}
