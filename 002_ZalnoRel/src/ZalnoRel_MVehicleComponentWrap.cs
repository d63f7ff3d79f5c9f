/*
 * Binds ZalnoRel.MVehicleComponent to a Lua state through ToLua. Register declares the Lua class
 * as a subclass of ZalnoRel.MComponent and maps each Lua name to a static callback here. Each
 * callback reads and converts its arguments from the Lua stack, calls the matching component
 * member, and returns how many results it pushed: 0 for actions and setters, 1 for queries and
 * getters. Exceptions are turned into Lua errors by toluaL_exception, so they do not propagate
 * past the native Lua boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.MVehicleComponent to Lua. Every entry point pops its arguments from the Lua
/// stack, where index 1 is always the component itself, and returns how many values it pushed back.
/// </summary>
public class ZalnoRel_MVehicleComponentWrap
{
	/// <summary>
	/// Runs once per LuaState to build the class table; every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MComponent as the base type lets Lua scripts reach members that are registered
		// for the base class through this object as well.
		L.BeginClass(typeof(ZalnoRel.MVehicleComponent), typeof(ZalnoRel.MComponent), null);
		L.RegFunction("OnAttachToHost", OnAttachToHost);
		L.RegFunction("OnDetachFromHost", OnDetachFromHost);
		L.RegFunction("Update", Update);
		L.RegFunction("DriverRide", DriverRide);
		L.RegFunction("PassengerRide", PassengerRide);
		L.RegFunction("UnRideVehicle", UnRideVehicle);
		L.RegFunction("FallBreak", FallBreak);
		L.RegFunction("FallFinish", FallFinish);
		L.RegFunction("IsSingleGroundVehicle", IsSingleGroundVehicle);
		L.RegFunction("IsCoupleGroundVehicle", IsCoupleGroundVehicle);
		L.RegFunction("IsSingleFlyVehicle", IsSingleFlyVehicle);
		L.RegFunction("IsCoupleFlyVehicle", IsCoupleFlyVehicle);
		// The Lua-side constructor "New" maps to the C# name _CreateZalnoRel_MVehicleComponent,
		// so renaming either side breaks scripts that construct the component.
		L.RegFunction("New", _CreateZalnoRel_MVehicleComponent);
		// __tostring lets Lua's tostring() and print show the component through the shared
		// ToLua.op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the field read-only from Lua; only VehicleID and Vehicle are
		// registered with setters.
		L.RegVar("ID", get_ID, null);
		L.RegVar("VehicleID", get_VehicleID, set_VehicleID);
		L.RegVar("Row", get_Row, null);
		L.RegVar("IsFlyVehicle", get_IsFlyVehicle, null);
		L.RegVar("Vehicle", get_Vehicle, set_Vehicle);
		L.RegVar("Driver", get_Driver, null);
		L.RegVar("IsFalling", get_IsFalling, null);
		L.RegVar("IsDriver", get_IsDriver, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method through a LuaCSFunction delegate,
	/// which ahead-of-time platforms such as IL2CPP require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MVehicleComponent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no arguments, so New() with a stack count of 0 is the only
			// accepted form.
			if (count == 0)
			{
				ZalnoRel.MVehicleComponent obj = new ZalnoRel.MVehicleComponent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all, even nil, raises this Lua error instead of creating an
				// object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MVehicleComponent.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnAttachToHost(IntPtr L)
	{
		try
		{
			// The count includes the component at index 1, so 2 means the script passes exactly
			// one host object; any other count raises an error before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			ZalnoRel.MObject o;
			// CheckObject rejects a value at index 2 that is not an MObject, so OnAttachToHost
			// only ever receives a converted host.
			o = (ZalnoRel.MObject)ToLua.CheckObject<ZalnoRel.MObject>(L, 2);
			obj.OnAttachToHost(o);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int OnDetachFromHost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			obj.OnDetachFromHost();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			// Lua numbers are doubles; the cast to float can lose precision on the delta passed to
			// Update.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DriverRide(IntPtr L)
	{
		try
		{
			// Four stack slots means the component plus three numeric arguments.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			// The C# cast truncates toward zero, so a Lua value of 2.7 becomes 2 and -2.7 becomes
			// -2; scripts should pass whole numbers.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.DriverRide(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PassengerRide(IntPtr L)
	{
		try
		{
			// Five slots means the component, the MEntity at index 2, and three numbers that are
			// truncated to int in the same way as in DriverRide.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.PassengerRide(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UnRideVehicle(IntPtr L)
	{
		try
		{
			// The Lua overloads of UnRideVehicle are told apart only by the stack count: 1 calls
			// the parameterless form, 2 adds a boolean, and 3 adds a boolean and a position.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
				obj.UnRideVehicle();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
				// luaL_checkboolean reads index 2 as a boolean for the one-argument overload.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.UnRideVehicle(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// This uses the non-generic CheckObject with an explicit type, so a TALNEVEX.Vec3
				// table or userdata at index 3 is required.
				TALNEVEX.Vec3 arg1 = (TALNEVEX.Vec3)ToLua.CheckObject(L, 3, typeof(TALNEVEX.Vec3));
				obj.UnRideVehicle(arg0, arg1);
				return 0;
			}
			else
			{
				// A count of 0 or of 4 and above matches no overload and raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MVehicleComponent.UnRideVehicle");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FallBreak(IntPtr L)
	{
		try
		{
			// FallBreak takes one boolean after the component, which is read the same way as in
			// UnRideVehicle.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FallBreak(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FallFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			obj.FallFinish();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsSingleGroundVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			// The query's result is pushed as a Lua boolean, so the callback reports one return
			// value; the three other Is...Vehicle queries follow the same pattern.
			bool o = obj.IsSingleGroundVehicle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsCoupleGroundVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			bool o = obj.IsCoupleGroundVehicle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsSingleFlyVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			bool o = obj.IsSingleFlyVehicle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int IsCoupleFlyVehicle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)ToLua.CheckObject<ZalnoRel.MVehicleComponent>(L, 1);
			bool o = obj.IsCoupleFlyVehicle();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters do not check the argument count and use ToObject rather than CheckObject,
	/// so the receiver at index 1 is cast directly and a wrong or missing value surfaces as a
	/// caught exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			// o is assigned before the cast so the catch block can still see which receiver was
			// involved.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			uint ret = obj.ID;
			// ID is a uint and is pushed with lua_pushnumber as a double, which holds every uint
			// value exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The receiver and the field-specific message are passed so that the Lua error can
			// name the field when it was indexed on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_VehicleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			int ret = obj.VehicleID;
			// Unlike ID, VehicleID is an int and is pushed with lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Row(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			ZalnoRel.VehicleTable.RowData ret = obj.Row;
			// Row, Vehicle and Driver are reference results and go through PushObject, so Lua
			// receives a userdata bound to the same C# object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Row on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsFlyVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			bool ret = obj.IsFlyVehicle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlyVehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Vehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			ZalnoRel.MVehicleControl ret = obj.Vehicle;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Driver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			ZalnoRel.MEntity ret = obj.Driver;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Driver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsFalling(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			bool ret = obj.IsFalling;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFalling on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsDriver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			bool ret = obj.IsDriver;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDriver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_VehicleID(IntPtr L)
	{
		object o = null;

		try
		{
			// In a setter, index 1 holds the component and index 2 holds the value being assigned
			// from Lua.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			// As in DriverRide, a fractional number is truncated toward zero before it is stored
			// in VehicleID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.VehicleID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Vehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleComponent obj = (ZalnoRel.MVehicleComponent)o;
			// The assigned value must convert to MVehicleControl; anything else raises a Lua
			// error, and Vehicle is left unchanged.
			ZalnoRel.MVehicleControl arg0 = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 2);
			obj.Vehicle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Vehicle on a nil value");
		}
	}
}
