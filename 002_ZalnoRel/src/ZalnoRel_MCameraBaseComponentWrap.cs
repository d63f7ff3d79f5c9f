/*
 * Exposes the shared camera base component to Lua as a class table layered over the general
 * component type. It registers attach, detach and a photo-state query as functions, and six camera
 * limits as read-only properties, each forwarding to the C# member of the same name. Lua cannot
 * construct this type through the table, since no New is registered; scripts only operate on
 * instances they already hold. Every callback converts a thrown C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCameraBaseComponentWrap
{
	public static void Register(LuaState L)
	{
		// The second type names MComponent as the base, so members missing here can be looked up
		// in that base's table.
		L.BeginClass(typeof(ZalnoRel.MCameraBaseComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("IsPhotoState", IsPhotoState);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property has a null setter, so scripts can read these limits but cannot change
		// them.
		L.RegVar("MaxDistance", get_MaxDistance, null);
		L.RegVar("MinDistance", get_MinDistance, null);
		L.RegVar("DefaultDistance", get_DefaultDistance, null);
		L.RegVar("MaxRotY", get_MaxRotY, null);
		L.RegVar("MinRotY", get_MinRotY, null);
		L.RegVar("DefaultDotY", get_DefaultDotY, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback for ahead-of-time builds; Lua calls
	/// comp:OnAttachToHost(host), giving a count of 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)ToLua.CheckObject<ZalnoRel.MCameraBaseComponent>(L, 1);
			ZalnoRel.MObject arg0 = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			// Detaching takes no argument beyond self, so exactly one stack slot is required.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)ToLua.CheckObject<ZalnoRel.MCameraBaseComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as comp:IsPhotoState(state); it pushes the resulting bool and returns 1 so Lua
	/// receives exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPhotoState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)ToLua.CheckObject<ZalnoRel.MCameraBaseComponent>(L, 1);
			// The state is checked with the non-generic CheckObject and an explicit type, raising
			// a Lua error on a mismatch.
			ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			bool o = obj.IsPhotoState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxDistance(IntPtr L)
	{
		// o is declared outside the try so the catch can use it with the nil-index message when
		// self is nil.
		object o = null;

		try
		{
			// ToObject does not check the type; a nil self leaves o null and the read below throws
			// into the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.MaxDistance;
			// The float is widened to double exactly before being pushed.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.MinDistance;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.DefaultDistance;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.MaxRotY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxRotY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MinRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.MinRotY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinRotY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultDotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraBaseComponent obj = (ZalnoRel.MCameraBaseComponent)o;
			float ret = obj.DefaultDotY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultDotY on a nil value");
		}
	}
}
