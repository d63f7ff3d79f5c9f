/*
 * Binds the self-photo camera component into a Lua class with a smaller surface than the photo
 * component. The surface is construction, the attach, per-frame and camera-state enter/exit hooks,
 * and six fields. Register declares the class under MCameraModeBaseComponent and maps each Lua
 * name to one static callback below. Method callbacks require an exact argument count with self in
 * slot 1 and forward the rest. Field getters read slot 1 without a type check and push one value
 * each.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Exposes ZalnoRel.MCameraSelfPhotoComponent to Lua. Unlike the photo component wrapper, it
/// registers no rotation-range members, so scripts can only read those through the base class if
/// the base class is registered.
/// </summary>
public class ZalnoRel_MCameraSelfPhotoComponentWrap
{
	/// <summary>
	/// Every RegVar here passes a null setter, so none of these fields has a setter from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCameraSelfPhotoComponent), typeof(ZalnoRel.MCameraModeBaseComponent), null);
		L.RegFunction("OnAttachToHost", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.OnAttachToHost));
		L.RegFunction("LateUpdate", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.LateUpdate));
		L.RegFunction("OnCameraStateEnter", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.OnCameraStateEnter));
		L.RegFunction("OnCameraStateExit", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.OnCameraStateExit));
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap._CreateZalnoRel_MCameraSelfPhotoComponent));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ID", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_ID), null);
		L.RegVar("CameraModeType", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_CameraModeType), null);
		L.RegVar("IsOpenSky", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_IsOpenSky), null);
		L.RegVar("MaxDistance", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_MaxDistance), null);
		L.RegVar("MinDistance", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_MinDistance), null);
		L.RegVar("DefaultDistance", new LuaCSFunction(ZalnoRel_MCameraSelfPhotoComponentWrap.get_DefaultDistance), null);
		L.EndClass();
	}

	/// <summary>
	/// Only an argument-free call builds a component. ZalnoRel.MCameraSelfPhotoComponent.New(1)
	/// sees a stack top of 1 and raises the ctor error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MCameraSelfPhotoComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MCameraSelfPhotoComponent o = new ZalnoRel.MCameraSelfPhotoComponent();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCameraSelfPhotoComponent.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Expects exactly self and a ZalnoRel.MObject host. A third argument makes CheckArgsCount fail
	/// before the component is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAttachToHost(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraSelfPhotoComponent>(L, 1);
			ZalnoRel.MObject host = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			mcameraSelfPhotoComponent.OnAttachToHost(host);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// dt arrives as a Lua double and is narrowed to float before the component receives it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraSelfPhotoComponent>(L, 1);
			float dt = (float)LuaDLL.luaL_checknumber(L, 2);
			mcameraSelfPhotoComponent.LateUpdate(dt);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 is checked through the Type-based CheckObject overload and cast to
	/// ZalnoRel.MCameraState before being forwarded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCameraStateEnter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraSelfPhotoComponent>(L, 1);
			ZalnoRel.MCameraState state = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			mcameraSelfPhotoComponent.OnCameraStateEnter(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same checks as OnCameraStateEnter. Only the forwarded call differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCameraStateExit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraSelfPhotoComponent>(L, 1);
			ZalnoRel.MCameraState state = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			mcameraSelfPhotoComponent.OnCameraStateExit(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// ID is a uint pushed as a double, which holds every 32-bit value exactly. Slot 1 is read with
	/// ToObject, so a value that is not this component fails at the cast and is reported with the
	/// ID nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			uint iD = mcameraSelfPhotoComponent.ID;
			LuaDLL.lua_pushnumber(L, (double)iD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Uses the ToLua.Push overload for ZalnoRel.MCameraState rather than a numeric push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CameraModeType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			ZalnoRel.MCameraState cameraModeType = mcameraSelfPhotoComponent.CameraModeType;
			ToLua.Push(L, cameraModeType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CameraModeType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as a Lua boolean, so scripts see true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOpenSky(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			bool isOpenSky = mcameraSelfPhotoComponent.IsOpenSky;
			LuaDLL.lua_pushboolean(L, isOpenSky);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsOpenSky on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The three distance getters share one shape: read self, widen the float field to double, and
	/// push one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			float maxDistance = mcameraSelfPhotoComponent.MaxDistance;
			LuaDLL.lua_pushnumber(L, (double)maxDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			float minDistance = mcameraSelfPhotoComponent.MinDistance;
			LuaDLL.lua_pushnumber(L, (double)minDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraSelfPhotoComponent mcameraSelfPhotoComponent = (ZalnoRel.MCameraSelfPhotoComponent)obj;
			float defaultDistance = mcameraSelfPhotoComponent.DefaultDistance;
			LuaDLL.lua_pushnumber(L, (double)defaultDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefaultDistance on a nil value");
		}
		return result;
	}
}
