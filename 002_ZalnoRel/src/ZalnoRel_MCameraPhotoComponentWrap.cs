/*
 * Binds the camera photo component into a Lua class so scripts can construct it, drive its attach,
 * per-frame, event and camera-state hooks, and read or set its Y rotation range. BeginClass and
 * EndClass bracket the registrations, so every RegFunction and RegVar between them belongs to this
 * class, with MCameraModeBaseComponent declared as its base. Method callbacks check an exact
 * argument count, take self from stack slot 1 with a type check, and forward the remaining slots
 * to the component. Field callbacks run when Lua reads or assigns a field: getters push one value,
 * setters consume slot 2, and a field registered with a null setter has no write path from Lua.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Exposes ZalnoRel.MCameraPhotoComponent to Lua. Every callback returns the count of values it
/// pushed, and turns any managed exception into a Lua error instead of letting it cross the native
/// boundary.
/// </summary>
public class ZalnoRel_MCameraPhotoComponentWrap
{
	/// <summary>
	/// Adding a member to the Lua side means adding a Reg call here and a matching static callback
	/// below. A name registered here without a callback, or the other way round, leaves the two out
	/// of step.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MCameraPhotoComponent), typeof(ZalnoRel.MCameraModeBaseComponent), null);
		L.RegFunction("OnAttachToHost", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.OnAttachToHost));
		L.RegFunction("LateUpdate", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.LateUpdate));
		L.RegFunction("onCamCustomOffset", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.onCamCustomOffset));
		L.RegFunction("OnCameraStateEnter", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.OnCameraStateEnter));
		L.RegFunction("OnCameraStateExit", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.OnCameraStateExit));
		L.RegFunction("SetCamRotYRangeLimitStatus", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.SetCamRotYRangeLimitStatus));
		L.RegFunction("SetCamRotYRange", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.SetCamRotYRange));
		L.RegFunction("GetMaxCameraRot", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.GetMaxCameraRot));
		L.RegFunction("GetMinCameraRot", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.GetMinCameraRot));
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap._CreateZalnoRel_MCameraPhotoComponent));
		// __tostring reuses the shared ToLua helper instead of a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These three fields get both a getter and a setter, so Lua can assign them directly as
		// well as through SetCamRotYRange and SetCamRotYRangeLimitStatus.
		L.RegVar("MaxRotY", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_MaxRotY), new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.set_MaxRotY));
		L.RegVar("MinRotY", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_MinRotY), new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.set_MinRotY));
		L.RegVar("IsCamRotYRangeLimit", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_IsCamRotYRangeLimit), new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.set_IsCamRotYRangeLimit));
		// From here on the setter slot is null, so these fields can be read from Lua but have no
		// setter.
		L.RegVar("ID", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_ID), null);
		L.RegVar("CameraModeType", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_CameraModeType), null);
		L.RegVar("IsOpenSky", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_IsOpenSky), null);
		L.RegVar("MaxDistance", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_MaxDistance), null);
		L.RegVar("MinDistance", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_MinDistance), null);
		L.RegVar("DefaultDistance", new LuaCSFunction(ZalnoRel_MCameraPhotoComponentWrap.get_DefaultDistance), null);
		L.EndClass();
	}

	/// <summary>
	/// Constructor behind Lua's New. Only an empty argument list is accepted:
	/// ZalnoRel.MCameraPhotoComponent.New() has a stack top of 0 and pushes one new component,
	/// while ZalnoRel.MCameraPhotoComponent:New() passes the class table as argument 1, making the
	/// top 1 and raising the ctor error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MCameraPhotoComponent(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MCameraPhotoComponent o = new ZalnoRel.MCameraPhotoComponent();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCameraPhotoComponent.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards obj:OnAttachToHost(host). Exactly two stack values are required, self and the host,
	/// and CheckObject rejects a slot holding a different managed type before the component is
	/// called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAttachToHost(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			ZalnoRel.MObject host = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			mcameraPhotoComponent.OnAttachToHost(host);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Per-frame hook driven from Lua. dt is read as a Lua double and narrowed to float, so a value
	/// such as 0.1 arrives as about 0.100000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			float dt = (float)LuaDLL.luaL_checknumber(L, 2);
			mcameraPhotoComponent.LateUpdate(dt);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Event entry point. The argument in slot 2 must already be a managed ZalnoRel.IEventArg
	/// object passed through from C#. A plain Lua table is not a managed object of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onCamCustomOffset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			ZalnoRel.IEventArg arg = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 2);
			mcameraPhotoComponent.onCamCustomOffset(arg);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 is checked through the Type-based CheckObject overload, and the result is then cast
	/// to ZalnoRel.MCameraState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCameraStateEnter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			ZalnoRel.MCameraState state = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			mcameraPhotoComponent.OnCameraStateEnter(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirror of OnCameraStateEnter with the same argument checks. Only the forwarded call differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCameraStateExit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			ZalnoRel.MCameraState state = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			mcameraPhotoComponent.OnCameraStateExit(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Switches the Y rotation limit on or off through the component's method. The
	/// set_IsCamRotYRangeLimit setter reads slot 2 the same way but assigns the field instead of
	/// calling this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCamRotYRangeLimitStatus(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			bool isLimit = LuaDLL.luaL_checkboolean(L, 2);
			mcameraPhotoComponent.SetCamRotYRangeLimitStatus(isLimit);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes three stack values in order: self, minY, maxY. Both numbers are narrowed to float and
	/// passed on as they are. The wrapper does not compare them, so SetCamRotYRange(90, -90)
	/// reaches the component with minY above maxY.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCamRotYRange(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			float minY = (float)LuaDLL.luaL_checknumber(L, 2);
			float maxY = (float)LuaDLL.luaL_checknumber(L, 3);
			mcameraPhotoComponent.SetCamRotYRange(minY, maxY);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires self as the only argument and pushes one number, widening the float result to a Lua
	/// double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxCameraRot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			float maxCameraRot = mcameraPhotoComponent.GetMaxCameraRot();
			LuaDLL.lua_pushnumber(L, (double)maxCameraRot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as GetMaxCameraRot, but it calls GetMinCameraRot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMinCameraRot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)ToLua.CheckObject<ZalnoRel.MCameraPhotoComponent>(L, 1);
			float minCameraRot = mcameraPhotoComponent.GetMinCameraRot();
			LuaDLL.lua_pushnumber(L, (double)minCameraRot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Field getter run on reads of obj.MaxRotY. ToObject does no type check, so a wrong value in
	/// slot 1 fails at the cast below. obj is declared outside the try so the catch can pass
	/// whatever was read, possibly null, to toluaL_exception together with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxRotY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float maxRotY = mcameraPhotoComponent.MaxRotY;
			LuaDLL.lua_pushnumber(L, (double)maxRotY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxRotY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MinRotY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float minRotY = mcameraPhotoComponent.MinRotY;
			LuaDLL.lua_pushnumber(L, (double)minRotY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinRotY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsCamRotYRangeLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			bool isCamRotYRangeLimit = mcameraPhotoComponent.IsCamRotYRangeLimit;
			LuaDLL.lua_pushboolean(L, isCamRotYRangeLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsCamRotYRangeLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ID is a uint widened to double. A double holds every 32-bit unsigned value exactly, so even
	/// 4294967295 reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			uint iD = mcameraPhotoComponent.ID;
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
	/// CameraModeType goes through ToLua.Push, which picks the overload for ZalnoRel.MCameraState
	/// rather than a numeric push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CameraModeType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			ZalnoRel.MCameraState cameraModeType = mcameraPhotoComponent.CameraModeType;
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
	/// Boolean field pushed with lua_pushboolean, so Lua sees true or false rather than a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOpenSky(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			bool isOpenSky = mcameraPhotoComponent.IsOpenSky;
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
	/// The three distance getters share one shape: read self from slot 1, widen the float field to
	/// double, and push one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float maxDistance = mcameraPhotoComponent.MaxDistance;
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
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float minDistance = mcameraPhotoComponent.MinDistance;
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
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float defaultDistance = mcameraPhotoComponent.DefaultDistance;
			LuaDLL.lua_pushnumber(L, (double)defaultDistance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefaultDistance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter run for obj.MaxRotY = v. Slot 2 is checked as a number and narrowed to float, and the
	/// callback returns 0 because an assignment yields no values. It assigns MaxRotY directly
	/// rather than going through SetCamRotYRange.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxRotY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float maxRotY = (float)LuaDLL.luaL_checknumber(L, 2);
			mcameraPhotoComponent.MaxRotY = maxRotY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxRotY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_MaxRotY, applied to MinRotY.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MinRotY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			float minRotY = (float)LuaDLL.luaL_checknumber(L, 2);
			mcameraPhotoComponent.MinRotY = minRotY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MinRotY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean counterpart of the setters above. Slot 2 is read with luaL_checkboolean and assigned
	/// to the field, bypassing SetCamRotYRangeLimitStatus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsCamRotYRangeLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraPhotoComponent mcameraPhotoComponent = (ZalnoRel.MCameraPhotoComponent)obj;
			bool isCamRotYRangeLimit = LuaDLL.luaL_checkboolean(L, 2);
			mcameraPhotoComponent.IsCamRotYRangeLimit = isCamRotYRangeLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsCamRotYRangeLimit on a nil value");
		}
		return result;
	}
}
