/*
 * Exposes MSpecialComponent to Lua through ToLua. Register opens a class entry that names
 * MActionComponent as its base, and binds five instance methods, a zero-argument New, a __tostring
 * metamethod and seven read-only properties before closing the entry. Each callback reads its
 * arguments from the Lua stack with type checks, calls the matching C# member and pushes any
 * result back. Every callback wraps its work in try/catch and turns a .NET exception into a Lua
 * error through toluaL_exception, so the failure is reported to the calling script. Register has
 * to run during Lua state setup, before any script uses the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua bindings for ZalnoRel.MSpecialComponent. Each callback takes the component as Lua stack
/// slot 1 and returns how many values it pushed back to Lua.
/// </summary>
public class ZalnoRel_MSpecialComponentWrap
{
	public static void Register(LuaState L)
	{
		// All registrations below must sit between BeginClass and EndClass. Passing
		// MActionComponent as the base lets Lua reach members bound for that base type through
		// this class.
		L.BeginClass(typeof(ZalnoRel.MSpecialComponent), typeof(ZalnoRel.MActionComponent), null);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("HaveRideAnim", HaveRideAnim);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("Move", Move);
		L.RegFunction("IsDoRightAction", IsDoRightAction);
		L.RegFunction("New", _CreateZalnoRel_MSpecialComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property is bound with a null setter, so only a getter exists on the Lua side.
		L.RegVar("ID", get_ID, null);
		L.RegVar("StateName", get_StateName, null);
		L.RegVar("WithBattleVehicle", get_WithBattleVehicle, null);
		L.RegVar("OnSceneObj", get_OnSceneObj, null);
		L.RegVar("SpecialType", get_SpecialType, null);
		L.RegVar("IsActiveMovable", get_IsActiveMovable, null);
		L.RegVar("IsActiveInterrupt", get_IsActiveInterrupt, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MSpecialComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The stack count includes only the values actually passed. MSpecialComponent.New()
			// gives 0 and constructs the component, while New(x), or a colon call that passes the
			// class itself, gives 1 and raises the error below.
			if (count == 0)
			{
				ZalnoRel.MSpecialComponent obj = new ZalnoRel.MSpecialComponent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSpecialComponent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed, the component itself, so a call that passes any
			// extra argument fails here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)ToLua.CheckObject<ZalnoRel.MSpecialComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveRideAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)ToLua.CheckObject<ZalnoRel.MSpecialComponent>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9 from
			// Lua arrives as 2 and -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HaveRideAnim(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)ToLua.CheckObject<ZalnoRel.MSpecialComponent>(L, 1);
			// The animation name must be a Lua string, and whatever string PlayAnim returns is
			// pushed back as the single result.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)ToLua.CheckObject<ZalnoRel.MSpecialComponent>(L, 1);
			obj.Move();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDoRightAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)ToLua.CheckObject<ZalnoRel.MSpecialComponent>(L, 1);
			// This uses the same conversion as HaveRideAnim: the number in slot 2 loses any
			// fractional part before IsDoRightAction sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsDoRightAction(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// This is declared outside the try so the catch block can hand whatever was read from slot
		// 1 to toluaL_exception, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the methods. A nil or foreign
			// value fails at the cast or at the member access and lands in the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			uint ret = obj.ID;
			// A uint fits exactly in a Lua number, so IDs up to 4294967295 round-trip without
			// loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			string ret = obj.StateName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WithBattleVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			bool ret = obj.WithBattleVehicle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WithBattleVehicle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnSceneObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			bool ret = obj.OnSceneObj;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSceneObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpecialType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			ROGameLibs.EntitySpecialType ret = obj.SpecialType;
			// The enum is pushed with ToLua.Push rather than lua_pushnumber, which leaves its Lua
			// representation to ToLua's enum handling.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpecialType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsActiveMovable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
			bool ret = obj.IsActiveMovable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveMovable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsActiveInterrupt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MSpecialComponent obj = (ZalnoRel.MSpecialComponent)o;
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
