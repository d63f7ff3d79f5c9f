/*
 * Exposes a camera action component to Lua: Register builds a class table whose functions forward
 * to the component's lifecycle and update members and whose properties read its state, with
 * Enabled as the only one that can also be assigned. Every callback takes the instance from stack
 * slot 1, reads further arguments, calls the C# member, pushes any result and returns the number
 * of values pushed. Exceptions are caught and converted to Lua errors, and property accessors add
 * a nil-index message so a nil receiver is reported plainly. The type is usable from scripts only
 * after Register has run EndClass.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCameraActionComponentWrap
{
	public static void Register(LuaState L)
	{
		// Passing the base component type lets Lua reach members registered for that base when
		// this table lacks them.
		L.BeginClass(typeof(ZalnoRel.MCameraActionComponent), typeof(ZalnoRel.MCameraModeBaseComponent));
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("Update", Update);
		L.RegFunction("BackTrackUpdate", BackTrackUpdate);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnCameraStateEnter", OnCameraStateEnter);
		L.RegFunction("OnCameraStateExit", OnCameraStateExit);
		L.RegFunction("New", _CreateZalnoRel_MCameraActionComponent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes a property read-only from Lua; only Enabled below gets a setter.
		L.RegVar("ID", get_ID, null);
		L.RegVar("CameraModeType", get_CameraModeType, null);
		L.RegVar("IsOpenSky", get_IsOpenSky, null);
		L.RegVar("LastDis", get_LastDis, null);
		L.RegVar("LastRotY", get_LastRotY, null);
		L.RegVar("LastRotX", get_LastRotX, null);
		L.RegVar("Enabled", get_Enabled, set_Enabled);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback for ahead-of-time builds. Lua calls
	/// comp:OnAttachToHost(host), so self and the host make two stack slots.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			// A wrong argument count raises a Lua error before the C# call.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when slot 1 is not this component type.
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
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
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
			// The Lua number is a double narrowed to float, so a delta of 0.016 arrives as about
			// 0.0160000008.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike Update, this pushes the bool from the C# call, so Lua receives one value, as in local
	/// done = comp:BackTrackUpdate(dt).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BackTrackUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.BackTrackUpdate(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LateUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCameraStateEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
			// The state argument is type-checked through the non-generic CheckObject with an
			// explicit type.
			ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			obj.OnCameraStateEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCameraStateExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)ToLua.CheckObject<ZalnoRel.MCameraActionComponent>(L, 1);
			ZalnoRel.MCameraState arg0 = (ZalnoRel.MCameraState)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MCameraState));
			obj.OnCameraStateExit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCameraActionComponent(IntPtr L)
	{
		try
		{
			// New accepts no arguments; any argument count other than zero falls through to the
			// throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCameraActionComponent o = new ZalnoRel.MCameraActionComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCameraActionComponent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o lives outside the try so the catch can pass it to the error handler, which uses it
		// with the message to report indexing a nil value.
		object o = null;

		try
		{
			// ToObject skips type checking, so a nil self leaves o null and the property read
			// throws into the catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			uint ret = obj.ID;
			// A uint converts to double exactly, so every possible ID reaches Lua without
			// rounding.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraModeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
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
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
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
	static int get_LastDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			// float widens to double exactly, so Lua sees the stored last distance and rotations
			// unchanged.
			float ret = obj.LastDis;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastRotY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			float ret = obj.LastRotY;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastRotY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastRotX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			float ret = obj.LastRotX;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastRotX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			bool ret = obj.Enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCameraActionComponent obj = (ZalnoRel.MCameraActionComponent)o;
			// luaL_checkboolean raises a Lua error for anything other than a real boolean, so
			// comp.Enabled = 1 or nil is rejected.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Enabled = arg0;
			// A setter pushes nothing, so it returns 0 values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Enabled on a nil value");
		}
	}
}
