/*
 * Exposes the MShowPathNode component to Lua through static callbacks. Register declares the class
 * with MonoBehaviour as its base, then maps ShowPath, an equality metamethod, tostring and ten
 * field-like properties onto the callbacks below. Each callback finds the component at Lua stack
 * index 1 and any value at index 2, then reads or writes the member. It pushes any result and
 * returns the count of values it pushed. Every callback wraps its work in try/catch, so a C#
 * exception surfaces as a Lua error instead of unwinding into native code.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MShowPathNode to Lua so scripts can call ShowPath and read or write its fields
/// as properties.
/// </summary>
public class ZalnoRel_MShowPathNodeWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, which scope the
	/// registered names to this type's Lua table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets lookups for members not listed here fall through
		// to the base type's registration.
		L.BeginClass(typeof(ZalnoRel.MShowPathNode), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ShowPath", ShowPath);
		// Lua's == between two wrapped objects runs op_Equality below instead of comparing
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a Lua assignment such as node.Interval =
		// 0.5 runs set_Interval and a read runs get_Interval.
		L.RegVar("PathType", get_PathType, set_PathType);
		L.RegVar("Origin", get_Origin, set_Origin);
		L.RegVar("Destination", get_Destination, set_Destination);
		L.RegVar("OriginPosition", get_OriginPosition, set_OriginPosition);
		L.RegVar("DestinationPostion", get_DestinationPostion, set_DestinationPostion);
		L.RegVar("PathNode", get_PathNode, set_PathNode);
		L.RegVar("DistanceWithOrigin", get_DistanceWithOrigin, set_DistanceWithOrigin);
		L.RegVar("DistanceWithDestination", get_DistanceWithDestination, set_DistanceWithDestination);
		L.RegVar("Interval", get_Interval, set_Interval);
		L.RegVar("IsPlayOnEnable", get_IsPlayOnEnable, set_IsPlayOnEnable);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets an ahead-of-time compiled build hand this static method to native Lua
	/// code as a C function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPath(IntPtr L)
	{
		try
		{
			// Exactly one argument, the component itself, is required, so Lua must call
			// node:ShowPath() with colon syntax; node.ShowPath() fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)ToLua.CheckObject<ZalnoRel.MShowPathNode>(L, 1);
			obj.ShowPath();
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so any two UnityEngine.Object values can be compared; a
			// value of another kind fails the cast and lands in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == compares native objects and treats destroyed ones as null, so
			// the result can differ from plain reference equality.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PathType(IntPtr L)
	{
		// Declared outside the try so the catch can hand the target to toluaL_exception along with
		// the nil-target message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A target of another type throws InvalidCastException here; a null target passes the
			// cast and fails on the member read below.
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			ZalnoRel.MShowPathNode.PathSourceType ret = obj.PathType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Origin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Transform ret = obj.Origin;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Origin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Transform ret = obj.Destination;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Destination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Vector3 is a struct, so Lua receives a copy; changing its x in Lua leaves the
			// component untouched until the whole vector is assigned back through
			// set_OriginPosition.
			UnityEngine.Vector3 ret = obj.OriginPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DestinationPostion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Same copy semantics as OriginPosition: edit the vector in Lua, then assign it back.
			UnityEngine.Vector3 ret = obj.DestinationPostion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DestinationPostion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PathNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Transform ret = obj.PathNode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DistanceWithOrigin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			float ret = obj.DistanceWithOrigin;
			// The float widens to a Lua double, so a stored 0.1f reads back as about
			// 0.100000001490116 rather than exactly 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DistanceWithOrigin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DistanceWithDestination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			float ret = obj.DistanceWithDestination;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DistanceWithDestination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Interval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			float ret = obj.Interval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Interval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPlayOnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			bool ret = obj.IsPlayOnEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayOnEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// The value at index 2 is checked against PathSourceType, so pass one of the constants
			// from the enum wrapper or a result of IntToEnum.
			ZalnoRel.MShowPathNode.PathSourceType arg0 = (ZalnoRel.MShowPathNode.PathSourceType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MShowPathNode.PathSourceType));
			obj.PathType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Origin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// CheckObject raises a Lua error when the value at index 2 is not a Transform, before
			// the field is touched.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.Origin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Origin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Destination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.Destination = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Destination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OriginPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Reads a Lua-side Vector3 at index 2 into a new struct that is then copied into the
			// component.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.OriginPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DestinationPostion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.DestinationPostion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DestinationPostion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PathNode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.PathNode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathNode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DistanceWithOrigin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// luaL_checknumber raises a Lua error for non-numbers; the double is narrowed to
			// float, so 0.1 is stored as 0.1f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DistanceWithOrigin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DistanceWithOrigin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DistanceWithDestination(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Same number check and float narrowing as set_DistanceWithOrigin.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DistanceWithDestination = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DistanceWithDestination on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Interval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Same number check and float narrowing as set_DistanceWithOrigin.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Interval = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Interval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsPlayOnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MShowPathNode obj = (ZalnoRel.MShowPathNode)o;
			// Only an actual Lua boolean is accepted; Lua truthiness does not apply, so 1 raises
			// an error instead of meaning true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPlayOnEnable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayOnEnable on a nil value");
		}
	}
}
