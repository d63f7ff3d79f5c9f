/*
 * Binds the dance component to Lua as a class whose Lua base is the action component class, so
 * inherited members resolve through that base. Methods take the component at stack index 1 and
 * check exact argument counts. Properties are registered through RegVar as getter and setter
 * pairs, and a null setter makes a property read-only from Lua, so only IsWildDance can be
 * assigned. Getters fetch the receiver without a type check and cast it, so a wrong object or nil
 * surfaces as a caught exception, which is reported with a message naming the property.
 */
using System;
using LuaInterface;

public class ZalnoRel_MDanceComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MDanceComponent), typeof(ZalnoRel.MActionComponent));
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("GetDancePercent", GetDancePercent);
		L.RegFunction("GetDanceId", GetDanceId);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("Move", Move);
		L.RegFunction("New", _CreateZalnoRel_MDanceComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ID", get_ID, null);
		L.RegVar("StateName", get_StateName, null);
		L.RegVar("WithBattleVehicle", get_WithBattleVehicle, null);
		L.RegVar("IsWildDance", get_IsWildDance, set_IsWildDance);
		L.RegVar("IsActiveMovable", get_IsActiveMovable, null);
		L.RegVar("IsActiveInterrupt", get_IsActiveInterrupt, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)ToLua.CheckObject<ZalnoRel.MDanceComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The float percent is widened to double for Lua's number type. Widening from float to double
	/// is exact, so no precision is lost beyond what the float already had.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDancePercent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)ToLua.CheckObject<ZalnoRel.MDanceComponent>(L, 1);
			float o = obj.GetDancePercent();
			LuaDLL.lua_pushnumber(L, (double)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDanceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)ToLua.CheckObject<ZalnoRel.MDanceComponent>(L, 1);
			int o = obj.GetDanceId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes the animation name through and returns the component's string result to Lua as one
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)ToLua.CheckObject<ZalnoRel.MDanceComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.PlayAnim(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)ToLua.CheckObject<ZalnoRel.MDanceComponent>(L, 1);
			obj.Move();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the empty-argument form constructs an object; Lua New with any arguments raises an
	/// error naming the constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MDanceComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MDanceComponent o = new ZalnoRel.MDanceComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MDanceComponent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The uint ID is pushed as a double. Every uint value fits exactly in a double, so for example
	/// 4294967295 reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared before the try so that the catch can pass the receiver to the error helper
		// together with the nil-index message. The receiver is null when the value at index 1 was
		// nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			uint ret = obj.ID;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			string ret = obj.StateName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateName on a nil value");
		}
	}

	/// <summary>
	/// Reads the flag on each access, so Lua sees the component's current value at the time of the
	/// read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WithBattleVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			bool ret = obj.WithBattleVehicle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WithBattleVehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsWildDance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			bool ret = obj.IsWildDance;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWildDance on a nil value");
		}
	}

	/// <summary>
	/// This is the only setter in the class. Index 1 holds the component and index 2 the new value,
	/// which is read through luaL_checkboolean; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsWildDance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWildDance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWildDance on a nil value");
		}
	}

	/// <summary>
	/// Read-only, like every property here except IsWildDance, because no setter is registered for
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsActiveMovable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			bool ret = obj.IsActiveMovable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveMovable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsActiveInterrupt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MDanceComponent obj = (ZalnoRel.MDanceComponent)o;
			bool ret = obj.IsActiveInterrupt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveInterrupt on a nil value");
		}
	}
}
