/*
 * Exposes the vehicle control class to Lua through ToLua. Register installs each method and
 * property under its Lua name. Each callback reads its receiver and arguments from the Lua stack,
 * calls the C# member, and pushes any result back. Method callbacks check the argument count and
 * types before the C# member runs, so a bad call raises a Lua error instead. Property callbacks
 * read the receiver without a type check and leave it to the catch to report a nil receiver.
 */
using System;
using LuaInterface;

public class ZalnoRel_MVehicleControlWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is given as the base, so this class table is chained to the one bound for
		// System.Object.
		L.BeginClass(typeof(ZalnoRel.MVehicleControl), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("AddEntity", AddEntity);
		L.RegFunction("RemoveEntity", RemoveEntity);
		L.RegFunction("RemoveAllPassenger", RemoveAllPassenger);
		L.RegFunction("Fly", Fly);
		L.RegFunction("Update", Update);
		L.RegFunction("AutoDownStart", AutoDownStart);
		L.RegFunction("AutoDownCancel", AutoDownCancel);
		// Lua's MVehicleControl.New() maps to the constructor callback below, which accepts no
		// arguments.
		L.RegFunction("New", _CreateZalnoRel_MVehicleControl);
		// __tostring is the Lua metamethod, so tostring(obj) in Lua runs the shared ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the property read-only from Lua; IsCollision and Driver are the only
		// two registered with setters.
		L.RegVar("Row", get_Row, null);
		L.RegVar("VehicleID", get_VehicleID, null);
		L.RegVar("VehicleOrnamentID", get_VehicleOrnamentID, null);
		L.RegVar("VehicleDyeID", get_VehicleDyeID, null);
		L.RegVar("IsCollision", get_IsCollision, set_IsCollision);
		L.RegVar("IsFlyVehicle", get_IsFlyVehicle, null);
		L.RegVar("VerticalFlySpeed", get_VerticalFlySpeed, null);
		L.RegVar("SeatNumLeft", get_SeatNumLeft, null);
		L.RegVar("Driver", get_Driver, set_Driver);
		L.RegVar("VehicleModel", get_VehicleModel, null);
		L.EndClass();
	}

	/// <summary>
	/// Like every LuaCSFunction here, this reads its inputs from the Lua stack and returns the
	/// number of values it pushed, zero for Init. Slot 1 is the receiver and slots 2 to 5 are the
	/// four Init arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Any count other than five raises a Lua error, so a call such as Init(a, b, c) from
			// Lua never reaches the C# method.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 3.7
			// arrives as 3 and -2.5 as -2. A non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The fifth slot is type-checked as an MEntity before Init is called.
			ZalnoRel.MEntity arg3 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 5);
			obj.Init(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			// The C# exception is turned into a Lua error, so the failure surfaces in the Lua
			// caller instead of crossing the native call boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			obj.UnInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEntity(IntPtr L)
	{
		try
		{
			// Two slots are expected, the receiver and an MEntity. Nothing is pushed back.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			obj.AddEntity(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEntity(IntPtr L)
	{
		try
		{
			// Same contract as AddEntity: receiver plus one type-checked MEntity, with no result.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			obj.RemoveEntity(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllPassenger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			obj.RemoveAllPassenger();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Fly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			// The Lua double is narrowed to float, so digits beyond float precision are rounded
			// away before Fly sees the value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Fly(arg0);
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
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			// The argument to Update is narrowed from double to float in the same way.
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
	static int AutoDownStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			// CheckDelegate wraps the Lua function in slot 2 as a System.Action, so C# runs that
			// Lua code whenever it invokes the delegate. Slot 3 becomes the second Action in the
			// same way.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
			obj.AutoDownStart(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoDownCancel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)ToLua.CheckObject<ZalnoRel.MVehicleControl>(L, 1);
			obj.AutoDownCancel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MVehicleControl(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments were passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form builds an object; any argument sends the call to the throw
			// below.
			if (count == 0)
			{
				ZalnoRel.MVehicleControl o = new ZalnoRel.MVehicleControl();
				// PushObject hands the new instance to Lua as userdata. Returning 1 tells Lua that
				// one result is on the stack.
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MVehicleControl.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Row(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver gives null, the property read then
			// throws, and the catch reports it as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			ZalnoRel.VehicleTable.RowData ret = obj.Row;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Row on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VehicleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			int ret = obj.VehicleID;
			// The int is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VehicleOrnamentID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			int ret = obj.VehicleOrnamentID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleOrnamentID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VehicleDyeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			int ret = obj.VehicleDyeID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleDyeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			bool ret = obj.IsCollision;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCollision on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			// luaL_checkboolean raises a Lua error unless slot 2 holds a boolean, so
			// obj.IsCollision = 1 from Lua is rejected.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCollision = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCollision on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFlyVehicle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			bool ret = obj.IsFlyVehicle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFlyVehicle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VerticalFlySpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			float ret = obj.VerticalFlySpeed;
			// The float is widened to double for lua_pushnumber, so Lua sees the float's exact
			// value: 0.1f arrives as 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalFlySpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SeatNumLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			int ret = obj.SeatNumLeft;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SeatNumLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Driver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			ZalnoRel.MEntity ret = obj.Driver;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Driver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Driver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			// The new driver is type-checked as an MEntity before it is assigned.
			ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
			obj.Driver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Driver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VehicleModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MVehicleControl obj = (ZalnoRel.MVehicleControl)o;
			ZalnoRel.MModel ret = obj.VehicleModel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VehicleModel on a nil value");
		}
	}
}
