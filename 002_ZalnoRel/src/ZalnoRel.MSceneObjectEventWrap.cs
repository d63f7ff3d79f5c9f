/*
 * Exposes the ZalnoRel.MSceneObjectEvent component to Lua. Register builds its class table with
 * UnityEngine.MonoBehaviour as parent. Each static callback reads arguments from the Lua stack,
 * touches the component or its static members, and returns how many values it pushed. SendEvent
 * and SendStopEvent are static and take a numeric UID as their only argument, while the five
 * fields are read and written through getter and setter pairs that take the component at index 1.
 * Exceptions are turned into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneObjectEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MSceneObjectEvent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SendEvent", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.SendEvent));
		L.RegFunction("SendStopEvent", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.SendStopEvent));
		// __eq is bound so that Lua == on two wrapped components compares them with
		// UnityEngine.Object equality instead of Lua's reference comparison of userdata.
		L.RegFunction("__eq", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("eventType", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.get_eventType), new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.set_eventType));
		L.RegVar("clipName", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.get_clipName), new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.set_clipName));
		L.RegVar("visibleObject", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.get_visibleObject), new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.set_visibleObject));
		L.RegVar("visible", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.get_visible), new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.set_visible));
		// UID is a uint on the C# side, and its getter and setter move it through Lua numbers as
		// doubles.
		L.RegVar("UID", new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.get_UID), new LuaCSFunction(ZalnoRel_MSceneObjectEventWrap.set_UID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// No instance is read, because index 1 is the UID itself, so Lua calls this with dot
			// syntax as MSceneObjectEvent.SendEvent(uid). The double is truncated toward zero, so
			// 12.9 sends UID 12.
			uint UID = (uint)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MSceneObjectEvent.SendEvent(UID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendStopEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument rules are the same as for SendEvent.
			uint UID = (uint)LuaDLL.luaL_checknumber(L, 1);
			ZalnoRel.MSceneObjectEvent.SendStopEvent(UID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object without a prior type check; an argument
			// of another C# type makes the cast throw, which the catch turns into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object overloads ==, so two references compare by the underlying engine
			// object, and a destroyed object counts as null.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eventType(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			ZalnoRel.MSceneObjectEvent.EventType eventType = zalnoRel_MSceneObjectEvent.eventType;
			// The enum goes out through the general ToLua.Push overload and comes back in
			// set_eventType through CheckObject with the enum type.
			ToLua.Push(L, eventType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index eventType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clipName(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			string clipName = zalnoRel_MSceneObjectEvent.clipName;
			LuaDLL.lua_pushstring(L, clipName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index clipName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visibleObject(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			UnityEngine.GameObject visibleObject = zalnoRel_MSceneObjectEvent.visibleObject;
			// GameObject is a sealed type, so the value is pushed with the GameObject metatable
			// directly.
			ToLua.PushSealed<UnityEngine.GameObject>(L, visibleObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index visibleObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visible(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			bool visible = zalnoRel_MSceneObjectEvent.visible;
			LuaDLL.lua_pushboolean(L, visible);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index visible on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UID(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			uint uid = zalnoRel_MSceneObjectEvent.UID;
			// Every uint value, up to 4294967295, is exactly representable in a double, so pushing
			// it as a Lua number keeps it intact.
			LuaDLL.lua_pushnumber(L, (double)uid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index UID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eventType(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			// CheckObject against the enum type raises a Lua error when index 2 holds another kind
			// of value, leaving eventType unchanged.
			ZalnoRel.MSceneObjectEvent.EventType eventType = (ZalnoRel.MSceneObjectEvent.EventType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MSceneObjectEvent.EventType));
			zalnoRel_MSceneObjectEvent.eventType = eventType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index eventType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clipName(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			string clipName = ToLua.CheckString(L, 2);
			zalnoRel_MSceneObjectEvent.clipName = clipName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index clipName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visibleObject(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			// A value that is not a GameObject raises a Lua error before the field is assigned.
			UnityEngine.GameObject visibleObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			zalnoRel_MSceneObjectEvent.visibleObject = visibleObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index visibleObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visible(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			bool visible = LuaDLL.luaL_checkboolean(L, 2);
			zalnoRel_MSceneObjectEvent.visible = visible;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index visible on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UID(IntPtr L)
	{
		int result;
		object result2 = null;
		try
		{
			result2 = ToLua.ToObject(L, 1);
			ZalnoRel.MSceneObjectEvent zalnoRel_MSceneObjectEvent = (ZalnoRel.MSceneObjectEvent)result2;
			// Narrowing the Lua number to uint drops any fraction, so 7.5 stores UID 7.
			uint UID = (uint)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MSceneObjectEvent.UID = UID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, result2, "attempt to index UID on a nil value");
		}
		return result;
	}
}
