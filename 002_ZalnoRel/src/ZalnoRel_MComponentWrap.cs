/*
 * Exposes ZalnoRel.MComponent to Lua through tolua: Register maps Lua names to the static
 * callbacks below, and Lua then calls them with the component at stack index 1. The method
 * callbacks check the argument count, unwrap the component and any extra argument, call the
 * matching MComponent method and return 0. The getters push one value and return 1, and the two
 * setters read a boolean from index 2. Every callback catches all exceptions and hands them to
 * LuaDLL.toluaL_exception, so a C# failure surfaces as a Lua error. Register has to run on a
 * LuaState before scripts use any of these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MComponent for Lua: lifecycle methods as callable functions, state as
/// properties. Every callback returns how many values it left on the Lua stack.
/// </summary>
public class ZalnoRel_MComponentWrap
{
	/// <summary>
	/// Registrations between BeginClass and EndClass attach to the MComponent class table, with
	/// object as its base. RegFunction names are called with colon syntax, e.g. comp:Update(dt).
	/// RegVar names are read as fields, and a null setter leaves a field read-only, so only Enabled
	/// and Detached can be assigned from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MComponent), typeof(object), null);
		L.RegFunction("OnAttachToHost", new LuaCSFunction(OnAttachToHost));
		L.RegFunction("OnDetachFromHost", new LuaCSFunction(OnDetachFromHost));
		L.RegFunction("Attached", new LuaCSFunction(Attached));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("LateUpdate", new LuaCSFunction(LateUpdate));
		L.RegFunction("AsyncAttached", new LuaCSFunction(AsyncAttached));
		// Lets tostring(comp) in Lua produce a string through tolua's shared op_ToString helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Player", new LuaCSFunction(get_Player), null);
		L.RegVar("ComType", new LuaCSFunction(get_ComType), null);
		L.RegVar("ID", new LuaCSFunction(get_ID), null);
		L.RegVar("Enabled", new LuaCSFunction(get_Enabled), new LuaCSFunction(set_Enabled));
		L.RegVar("Detached", new LuaCSFunction(get_Detached), new LuaCSFunction(set_Detached));
		L.RegVar("Host", new LuaCSFunction(get_Host), null);
		L.RegVar("SceneObj", new LuaCSFunction(get_SceneObj), null);
		L.RegVar("Entity", new LuaCSFunction(get_Entity), null);
		L.RegVar("Role", new LuaCSFunction(get_Role), null);
		L.RegVar("Monster", new LuaCSFunction(get_Monster), null);
		L.RegVar("Dummy", new LuaCSFunction(get_Dummy), null);
		L.RegVar("Collection", new LuaCSFunction(get_Collection), null);
		L.RegVar("Drop", new LuaCSFunction(get_Drop), null);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as comp:OnAttachToHost(host), so the component is at index 1 and the host at
	/// index 2. CheckArgsCount(L, 2) rejects any other count before either value is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAttachToHost(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			ZalnoRel.MObject host = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			o.OnAttachToHost(host);
			// Nothing is pushed, so 0 tells Lua the call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDetachFromHost(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the component itself: comp:OnDetachFromHost() gives a count of 1, and any
			// extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			o.OnDetachFromHost();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Attached(IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument shape as OnDetachFromHost, forwarding to Attached.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			o.Attached();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Expects comp:Update(dt): the component plus the delta time makes two arguments.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			// The Lua number is read as a double from index 2 and narrowed to float, e.g.
			// 0.0166666 becomes the nearest float. A value that luaL_checknumber cannot read as a
			// number raises a Lua error before Update runs.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			o.Update(deltaTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as Update: the component and then the delta time, with no values
			// returned.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			o.LateUpdate(deltaTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsyncAttached(IntPtr L)
	{
		int result;
		try
		{
			// Like Attached, takes only the component and returns nothing.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MComponent o = (ZalnoRel.MComponent)ToLua.CheckObject<ZalnoRel.MComponent>(L, 1);
			o.AsyncAttached();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Player(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever ToObject returned to
		// toluaL_exception, together with the nil-index message. When index 1 is nil, the cast
		// yields null and reading Player throws, which lands in that handler.
		object o = null;
		int result;
		try
		{
			// ToObject does no type check, so a value of another type fails at the cast below and
			// is reported through the same catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MPlayer player = component.Player;
			// Returning 1 leaves exactly the pushed player for Lua.
			ToLua.PushObject(L, player);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Player on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ComType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			Type comType = component.ComType;
			// ComType is a System.Type, so it goes through ToLua.Push rather than PushObject,
			// unlike the other object-valued getters.
			ToLua.Push(L, comType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ComType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			uint iD = component.ID;
			// ID is a uint and is pushed as a Lua number. Every uint fits exactly in a double,
			// e.g. 4294967295 stays 4294967295.
			LuaDLL.lua_pushnumber(L, iD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Enabled(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			bool enabled = component.Enabled;
			// The bool is pushed as a native Lua boolean rather than an object.
			LuaDLL.lua_pushboolean(L, enabled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Detached(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			bool detached = component.Detached;
			LuaDLL.lua_pushboolean(L, detached);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Detached on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Host(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MObject host = component.Host;
			ToLua.PushObject(L, host);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Host on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneObj(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MSceneObject sceneObj = component.SceneObj;
			ToLua.PushObject(L, sceneObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneObj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Entity(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MEntity entity = component.Entity;
			ToLua.PushObject(L, entity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Entity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Role(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MRole role = component.Role;
			ToLua.PushObject(L, role);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Role on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Monster(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MMonster monster = component.Monster;
			ToLua.PushObject(L, monster);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Monster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dummy(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MDummy dummy = component.Dummy;
			ToLua.PushObject(L, dummy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Dummy on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Collection(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MCollection collection = component.Collection;
			ToLua.PushObject(L, collection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Collection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Drop(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			ZalnoRel.MDrop drop = component.Drop;
			ToLua.PushObject(L, drop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Drop on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Called for comp.Enabled = value, with the component at index 1 and the new value at index 2.
	/// luaL_checkboolean raises a Lua error on an unacceptable value before Enabled is changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Enabled(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			bool enabled = LuaDLL.luaL_checkboolean(L, 2);
			component.Enabled = enabled;
			// Setters push nothing, hence 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Mirrors set_Enabled for the Detached flag, reading the boolean from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Detached(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MComponent component = (ZalnoRel.MComponent)o;
			bool detached = LuaDLL.luaL_checkboolean(L, 2);
			component.Detached = detached;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Detached on a nil value");
		}
		return result;
	}
}
