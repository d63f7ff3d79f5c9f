/*
 * Exposes ZalnoRel.MCameraModeBaseComponent to Lua. Register builds a Lua class that inherits from
 * MCameraBaseComponent, so a name not bound here is looked up on the base. Each static callback
 * reads its receiver and arguments from the Lua stack, calls the C# member, pushes any result and
 * returns how many values it pushed. Exceptions are turned into Lua errors instead of escaping
 * into native code.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCameraModeBaseComponentWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass, which open
		// and close the class table they fill.
		L.BeginClass(typeof(ZalnoRel.MCameraModeBaseComponent), typeof(ZalnoRel.MCameraBaseComponent));
		L.RegFunction("OnCameraStateEnter", OnCameraStateEnter);
		L.RegFunction("OnCameraStateExit", OnCameraStateExit);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes CameraModeType and IsOpenSky read-only from Lua, while Enabled gets
		// both accessors.
		L.RegVar("CameraModeType", get_CameraModeType, null);
		L.RegVar("IsOpenSky", get_IsOpenSky, null);
		L.RegVar("Enabled", get_Enabled, set_Enabled);
		L.EndClass();
	}

	/// <summary>
	/// Called as comp:OnCameraStateEnter(state), so exactly two slots: the component at index 1 and
	/// an MCameraState at 2. Nothing is pushed, so it returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCameraStateEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)ToLua.CheckObject<ZalnoRel.MCameraModeBaseComponent>(L, 1);
			ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			obj.OnCameraStateEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks and stack layout as OnCameraStateEnter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCameraStateExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)ToLua.CheckObject<ZalnoRel.MCameraModeBaseComponent>(L, 1);
			ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			obj.OnCameraStateExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The receiver is read with ToObject and a plain cast. A nil receiver gives a null obj that
	/// fails on access, and passing o to toluaL_exception lets that case be reported with the
	/// nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraModeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)o;
			ZalnoRel.MCameraState ret = obj.CameraModeType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraModeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOpenSky(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)o;
			bool ret = obj.IsOpenSky;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenSky on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)o;
			bool ret = obj.Enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean raises a Lua error unless index 2 is a boolean, so the property is never
	/// set from a number or nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraModeBaseComponent obj = (ZalnoRel.MCameraModeBaseComponent)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}
}
