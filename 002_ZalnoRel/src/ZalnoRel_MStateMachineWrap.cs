/*
 * Exposes ZalnoRel.MStateMachine to Lua through ToLua. Register declares the class as a subclass
 * of MComponent, binds each Lua-visible name to one of the static callbacks below, and adds six
 * properties that have a getter but no setter. Each callback reads its arguments off the Lua
 * stack, with the machine itself at index 1 because scripts call these with colon syntax. It then
 * forwards the call to the C# object and returns how many values it pushed back. Any C# exception
 * raised during a call is caught and turned into a Lua error, so the failure surfaces in the
 * calling script. Register must run on the LuaState before any script uses the type.
 */
using System;
using LuaInterface;

public class ZalnoRel_MStateMachineWrap
{
	public static void Register(LuaState L)
	{
		// Naming MComponent as the base lets Lua lookups of names not registered here fall through
		// to whatever is registered for the base class.
		L.BeginClass(typeof(ZalnoRel.MStateMachine), typeof(ZalnoRel.MComponent));
		L.RegFunction("Attached", Attached);
		L.RegFunction("SetDefaultState", SetDefaultState);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("CanSkill", CanSkill);
		L.RegFunction("CanTransfer", CanTransfer);
		L.RegFunction("ForceToDefault", ForceToDefault);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Finish", Finish);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("MarkTriggered", MarkTriggered);
		L.RegFunction("SetAnimationSpeed", SetAnimationSpeed);
		L.RegFunction("TransferToState", TransferToState);
		// New is the only construction path from Lua; the creator callback below decides which
		// argument counts it accepts.
		L.RegFunction("New", _CreateZalnoRel_MStateMachine);
		// __tostring makes Lua's tostring on a machine go through the shared ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter gives ID and the properties after it no setter for Lua to
		// call, so scripts can only read them.
		L.RegVar("ID", get_ID, null);
		L.RegVar("State", get_State, null);
		L.RegVar("Current", get_Current, null);
		L.RegVar("Previous", get_Previous, null);
		L.RegVar("Default", get_Default, null);
		L.RegVar("CollisionLayer", get_CollisionLayer, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so it can be invoked from Lua on
	/// ahead-of-time compiled platforms; every callback in this file carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Attached(IntPtr L)
	{
		try
		{
			// The count includes the machine itself, so a colon call obj:Attached() with no extra
			// arguments gives 1; any other count is rejected as a Lua error before the object is
			// read.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when stack slot 1 is not an MStateMachine, so the
			// cast that follows cannot fail.
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.Attached();
			// Returning 0 tells Lua this call leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error, and the int it returns
			// is what the callback hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultState(IntPtr L)
	{
		try
		{
			// Two stack slots are needed: the machine at 1 and the state object at 2, as in
			// obj:SetDefaultState(s).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			// The second argument must be an object ToLua recognises as an IMStateTransform;
			// anything else is a Lua error before SetDefaultState runs.
			ZalnoRel.IMStateTransform arg0 = (ZalnoRel.IMStateTransform)ToLua.CheckObject<ZalnoRel.IMStateTransform>(L, 2);
			obj.SetDefaultState(arg0);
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
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAttachToHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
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
	static int CanSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			bool o = obj.CanSkill();
			// The C# bool is pushed as a Lua boolean, and returning 1 gives the caller exactly
			// that one value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			// StateDefine is read with the Type-based CheckObject overload rather than the generic
			// one used for the machine, but the value is still validated against that type before
			// CanTransfer sees it.
			ROGameLibs.StateDefine arg0 = (ROGameLibs.StateDefine)ToLua.CheckObject(L, 2, typeof(ROGameLibs.StateDefine));
			bool o = obj.CanTransfer(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceToDefault(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.ForceToDefault();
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
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.Stop();
			return 0;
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
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.Finish();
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
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			// luaL_checknumber errors on a non-number; the Lua double is then narrowed to float,
			// so for example 0.1 arrives as the nearest float, about 0.100000001.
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
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			// The same double-to-float narrowing as in Update applies to the LateUpdate argument.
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
	static int MarkTriggered(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			obj.MarkTriggered();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnimationSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAnimationSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TransferToState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)ToLua.CheckObject<ZalnoRel.MStateMachine>(L, 1);
			ZalnoRel.IMStateTransform arg0 = (ZalnoRel.IMStateTransform)ToLua.CheckObject<ZalnoRel.IMStateTransform>(L, 2);
			obj.TransferToState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MStateMachine(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. MStateMachine.New() has 0 and builds a
			// machine, while a colon call MStateMachine:New() passes the table as 1 argument and
			// falls through to the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MStateMachine o = new ZalnoRel.MStateMachine();
				// PushObject hands the new machine to Lua as userdata so scripts can call the
				// registered methods on it.
				ToLua.PushObject(L, o);
				return 1;
			}
			// luaL_throw raises a Lua error carrying this message for any call with one or more
			// arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MStateMachine.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to the error helper; it
		// stays null when slot 1 held nil.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks; a nil
			// receiver yields null, the property read then throws, and the catch reports it with
			// the nil-index message.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			uint ret = obj.ID;
			// ID is a uint and Lua numbers are doubles; every uint value, up to 4294967295, fits
			// exactly in a double, so no precision is lost.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			ROGameLibs.StateDefine ret = obj.State;
			// ToLua.Push picks the Lua representation from the static StateDefine type of the
			// value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Current(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			// Current, Previous and Default each push whatever IMStateTransform object the machine
			// currently holds; a null reference reaches Lua as nil.
			ZalnoRel.IMStateTransform ret = obj.Current;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Current on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Previous(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			ZalnoRel.IMStateTransform ret = obj.Previous;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Previous on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			ZalnoRel.IMStateTransform ret = obj.Default;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Default on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollisionLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MStateMachine obj = (ZalnoRel.MStateMachine)o;
			int ret = obj.CollisionLayer;
			// CollisionLayer is an int, so it is pushed with lua_pushinteger rather than as a
			// double.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionLayer on a nil value");
		}
	}
}
