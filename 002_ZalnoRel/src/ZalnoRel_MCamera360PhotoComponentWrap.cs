/*
 * Exposes a 360-photo camera component to Lua: Register builds a class table whose functions and
 * read-only properties each forward to the C# member of the same name. Each callback reads its
 * inputs from the Lua stack, where index 1 holds the instance when Lua calls with colon syntax,
 * then invokes the C# member, pushes any result and returns how many values it pushed. A C#
 * exception is caught and handed to ToLua, so it reaches the script as a Lua error rather than
 * crossing into native code. Register has to run before scripts use the type, because the class
 * table is only complete after EndClass.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCamera360PhotoComponentWrap
{
	public static void Register(LuaState L)
	{
		// Naming the base component type lets lookups that miss on this table fall through to
		// members registered for that base.
		L.BeginClass(typeof(ZalnoRel.MCamera360PhotoComponent), typeof(ZalnoRel.MCameraModeBaseComponent));
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnCameraStateEnter", OnCameraStateEnter);
		L.RegFunction("OnCameraStateExit", OnCameraStateExit);
		L.RegFunction("New", _CreateZalnoRel_MCamera360PhotoComponent);
		// __tostring lets Lua's tostring print the object through ToLua's shared helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter leaves these properties with no way to be assigned from Lua; they can
		// only be read.
		L.RegVar("ID", get_ID, null);
		L.RegVar("CameraModeType", get_CameraModeType, null);
		L.RegVar("IsOpenSky", get_IsOpenSky, null);
		L.RegVar("MaxDistance", get_MaxDistance, null);
		L.RegVar("MinDistance", get_MinDistance, null);
		L.RegVar("DefaultDistance", get_DefaultDistance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled builds
	/// need for functions handed to the Lua runtime. Lua calls it as comp:OnAttachToHost(host), so
	/// self plus one argument gives the count of 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			// Any count other than 2 raises a Lua error before the C# method is reached.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when slot 1 is not this component type, so the cast
			// cannot fail.
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)ToLua.CheckObject<ZalnoRel.MCamera360PhotoComponent>(L, 1);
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)ToLua.CheckObject<ZalnoRel.MCamera360PhotoComponent>(L, 1);
			// luaL_checknumber yields a double that is narrowed to float, so a Lua 0.1 arrives as
			// roughly 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)ToLua.CheckObject<ZalnoRel.MCamera360PhotoComponent>(L, 1);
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)ToLua.CheckObject<ZalnoRel.MCamera360PhotoComponent>(L, 1);
			// The state argument is checked with the non-generic CheckObject and an explicit type;
			// it still raises a Lua error on a mismatched value.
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)ToLua.CheckObject<ZalnoRel.MCamera360PhotoComponent>(L, 1);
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
	static int _CreateZalnoRel_MCamera360PhotoComponent(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is supported: New() pushes one fresh component, while
			// New(x) falls through to the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCamera360PhotoComponent o = new ZalnoRel.MCamera360PhotoComponent();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCamera360PhotoComponent.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to the error handler, which uses
		// it together with the message to report indexing a nil value.
		object o = null;

		try
		{
			// ToObject does no type check; a nil self leaves o null, the property read below then
			// throws, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
			uint ret = obj.ID;
			// Every uint fits exactly in a double, so an ID as large as 4294967295 reaches Lua
			// unchanged.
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
			ZalnoRel.MCameraState ret = obj.CameraModeType;
			// CameraModeType comes back as an MCameraState, the same type the state enter and exit
			// callbacks take.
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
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
	static int get_MaxDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
			float ret = obj.MaxDistance;
			// Widening float to double is exact, so Lua sees the same distance the component
			// holds.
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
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
			ZalnoRel.MCamera360PhotoComponent obj = (ZalnoRel.MCamera360PhotoComponent)o;
			float ret = obj.DefaultDistance;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultDistance on a nil value");
		}
	}
}
