/*
 * Binds ZalnoRel.MActionComponent into Lua as a subclass of ZalnoRel.MComponent. Lua code can then
 * stop, finish, update, animate and move an action, and read its state flags. Register declares
 * every name between BeginClass and EndClass on the same LuaState. Method callbacks validate the
 * receiver with CheckObject. Property callbacks take it with ToObject and report a nil receiver
 * through the exception path. Each callback returns how many values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class ZalnoRel_MActionComponentWrap
{
	public static void Register(LuaState L)
	{
		// Naming MComponent as the base lets Lua reach members not registered here through the
		// base class's own wrapper, provided that wrapper is registered too.
		L.BeginClass(typeof(ZalnoRel.MActionComponent), typeof(ZalnoRel.MComponent));
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("OnGetPermission", OnGetPermission);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Finish", Finish);
		L.RegFunction("StateUpdate", StateUpdate);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("Move", Move);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes a property read-only from Lua. Of the twelve properties registered
		// here, only Deprecated can be assigned.
		L.RegVar("StateName", get_StateName, null);
		L.RegVar("WithBattleVehicle", get_WithBattleVehicle, null);
		L.RegVar("Deprecated", get_Deprecated, set_Deprecated);
		L.RegVar("IsPreperformance", get_IsPreperformance, null);
		L.RegVar("SyncPredicted", get_SyncPredicted, null);
		L.RegVar("SelfState", get_SelfState, null);
		L.RegVar("IsFinished", get_IsFinished, null);
		L.RegVar("Speed", get_Speed, null);
		L.RegVar("IsActiveMovable", get_IsActiveMovable, null);
		L.RegVar("IsActiveInterrupt", get_IsActiveInterrupt, null);
		L.RegVar("CollisionLayer", get_CollisionLayer, null);
		L.RegVar("IsUsingCurve", get_IsUsingCurve, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			// Only one stack slot, the receiver, is allowed, so Lua must call
			// comp:OnDetachFromHost() with a colon. A dot call without self fails the count check.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error, so a failure inside the
			// component surfaces to the calling Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnGetPermission(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			obj.OnGetPermission();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Stop is overloaded, and the stack size, which includes the receiver, picks the
			// overload. comp:Stop() gives 1, comp:Stop(true) gives 2 and comp:Stop(true, false)
			// gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
				obj.Stop();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
				// luaL_checkboolean rejects a non-boolean argument with an error. Passing nil or a
				// number therefore does not fall back to the one-argument overload.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Stop(arg0, arg1);
				return 0;
			}
			// Any other count ends here with a Lua error naming the method, for example 0 from a
			// dot call or 4 from an extra argument.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MActionComponent.Stop");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			obj.Finish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			// The Lua number arrives as a double and is narrowed to float before StateUpdate sees
			// it, so any precision beyond float is lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StateUpdate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string that PlayAnim returns is handed back to Lua as the single result.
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
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)ToLua.CheckObject<ZalnoRel.MActionComponent>(L, 1);
			obj.Move();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateName(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. When the
		// receiver is nil, o stays null and reading StateName throws. The error is then reported
		// with the nil-index message rather than the raw exception.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of another type fails at the cast and goes
			// through the same catch.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			string ret = obj.StateName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WithBattleVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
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
	static int get_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.Deprecated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Deprecated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			// The new value is the second stack slot, as in comp.Deprecated = true. A non-boolean
			// raises an error before the field changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Deprecated = arg0;
			// An assignment leaves nothing on the stack, so the setter reports zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Deprecated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPreperformance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.IsPreperformance;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreperformance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SyncPredicted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.SyncPredicted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SyncPredicted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SelfState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			ROGameLibs.StateDefine ret = obj.SelfState;
			// SelfState is a ROGameLibs.StateDefine, so it goes through the general ToLua.Push
			// overload rather than a primitive push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.IsFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			float ret = obj.Speed;
			// lua_pushnumber takes a double, so the float Speed is widened; for example, 1.5f
			// reaches Lua as 1.5.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsActiveMovable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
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
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.IsActiveInterrupt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActiveInterrupt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollisionLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			int ret = obj.CollisionLayer;
			// CollisionLayer is pushed as an integer, so Lua sees a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionLayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUsingCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MActionComponent obj = (ZalnoRel.MActionComponent)o;
			bool ret = obj.IsUsingCurve;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUsingCurve on a nil value");
		}
	}
}
