/*
 * Exposes the Google.Protobuf message type TALNEVEX.WorldEventDB to Lua through tolua. Register
 * installs a constructor, the message methods, field-number constants and property accessors under
 * one class table, naming the static callbacks below. Lua then calls those callbacks with the
 * target object in stack slot 1. Getters push each typed field with a push call that matches its
 * type, and setters cast the incoming Lua number back to the field's type. The class keeps no
 * state of its own; each callback works only on the stack it is handed.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds TALNEVEX.WorldEventDB into Lua: each static callback reads its arguments from the Lua stack
/// and returns the count of values it pushed back. Every entry point catches managed exceptions and
/// turns them into Lua errors, so no exception crosses the native boundary.
/// </summary>
public class TALNEVEX_WorldEventDBWrap
{
	/// <summary>
	/// Every registration between BeginClass and EndClass is attached to the WorldEventDB class
	/// table, so new entries must stay inside that pair. The string names here are the ones Lua
	/// code uses.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TALNEVEX.WorldEventDB), typeof(object));
		L.RegFunction("Clone", Clone);
		L.RegFunction("Equals", Equals);
		L.RegFunction("GetHashCode", GetHashCode);
		L.RegFunction("ToString", ToString);
		L.RegFunction("WriteTo", WriteTo);
		L.RegFunction("CalculateSize", CalculateSize);
		L.RegFunction("MergeFrom", MergeFrom);
		// Lua builds instances with WorldEventDB.New(...), which dispatches on argument count in
		// _CreateTALNEVEX_WorldEventDB.
		L.RegFunction("New", _CreateTALNEVEX_WorldEventDB);
		// Mapping __tostring lets Lua's tostring() produce text for an instance, apart from the
		// explicit ToString method registered above.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The twelve field numbers are registered as plain Lua number constants, 1.0 through 12.0,
		// in the same order as the accessors registered below.
		L.RegConstant("WorldeventidFieldNumber", 1.0);
		L.RegConstant("EventLevelFieldNumber", 2.0);
		L.RegConstant("SceneidFieldNumber", 3.0);
		L.RegConstant("XFieldNumber", 4.0);
		L.RegConstant("YFieldNumber", 5.0);
		L.RegConstant("ZFieldNumber", 6.0);
		L.RegConstant("RFieldNumber", 7.0);
		L.RegConstant("FatherTaskIdFieldNumber", 8.0);
		L.RegConstant("EventtypeFieldNumber", 9.0);
		L.RegConstant("EventobjidFieldNumber", 10.0);
		L.RegConstant("EndTimeFieldNumber", 11.0);
		L.RegConstant("PointIndexFieldNumber", 12.0);
		// A null setter makes Parser and Descriptor read-only from Lua.
		L.RegVar("Parser", get_Parser, null);
		L.RegVar("Descriptor", get_Descriptor, null);
		// Each remaining field gets both a getter and a setter, so Lua can read and assign it like
		// a table field.
		L.RegVar("Worldeventid", get_Worldeventid, set_Worldeventid);
		L.RegVar("EventLevel", get_EventLevel, set_EventLevel);
		L.RegVar("Sceneid", get_Sceneid, set_Sceneid);
		L.RegVar("X", get_X, set_X);
		L.RegVar("Y", get_Y, set_Y);
		L.RegVar("Z", get_Z, set_Z);
		L.RegVar("R", get_R, set_R);
		L.RegVar("FatherTaskId", get_FatherTaskId, set_FatherTaskId);
		L.RegVar("Eventtype", get_Eventtype, set_Eventtype);
		L.RegVar("Eventobjid", get_Eventobjid, set_Eventobjid);
		L.RegVar("EndTime", get_EndTime, set_EndTime);
		L.RegVar("PointIndex", get_PointIndex, set_PointIndex);
		L.EndClass();
	}

	/// <summary>
	/// Dispatches on the number of Lua arguments. With none, it pushes a fresh default message.
	/// With one, it treats the argument as a source and copies it through the copy constructor. Any
	/// other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTALNEVEX_WorldEventDB(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TALNEVEX.WorldEventDB o = new TALNEVEX.WorldEventDB();
				ToLua.PushSealed(L, o);
				return 1;
			}
			if (num == 1)
			{
				// CheckObject rejects a slot-1 value of another type, such as a number, so New(42)
				// fails here and never reaches the copy constructor.
				TALNEVEX.WorldEventDB other = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
				TALNEVEX.WorldEventDB o2 = new TALNEVEX.WorldEventDB(other);
				ToLua.PushSealed(L, o2);
				return 1;
			}
			// Reached for two or more arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TALNEVEX.WorldEventDB.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the copy that WorldEventDB.Clone returns as a new Lua object. The receiver is the
	/// only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clone(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises unless the stack holds exactly one value, so Clone(a, b) is
			// rejected.
			ToLua.CheckArgsCount(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
			var worldEventDB2 = worldEventDB.Clone();
			ToLua.PushSealed(L, worldEventDB2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver plus exactly one other value and picks an Equals overload by that value's
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The WorldEventDB test runs first so that a message argument reaches the typed
			// overload. Reversing the two tests would send messages to the object overload, since
			// a message also passes the object check.
			if (num == 2 && TypeChecker.CheckTypes<TALNEVEX.WorldEventDB>(L, 2))
			{
				var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
				var worldEventDB2 = (TALNEVEX.WorldEventDB)ToLua.ToObject(L, 2);
				// A null receiver is never dereferenced: it counts as equal only when the other
				// side is also null. Otherwise the message's own Equals decides.
				var value = worldEventDB != null ? worldEventDB.Equals(worldEventDB2) : worldEventDB2 == null;
				LuaDLL.lua_pushboolean(L, value);
				return 1;
			}
			// Any other value accepted by the object check is converted by ToVarObject and handed
			// to Equals(object).
			if (num == 2 && TypeChecker.CheckTypes<object>(L, 2))
			{
				var worldEventDB3 = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
				var obj = ToLua.ToVarObject(L, 2);
				var value2 = worldEventDB3 != null ? worldEventDB3.Equals(obj) : obj == null;
				LuaDLL.lua_pushboolean(L, value2);
				return 1;
			}
			// Reached when the count is not two or neither type check accepts slot 2.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TALNEVEX.WorldEventDB.Equals");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the message's hash as a Lua integer and accepts exactly one argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
			var num = worldEventDB.GetHashCode();
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the string from the message's ToString and accepts exactly one argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
			var s = worldEventDB.ToString();
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serializes the message into a CodedOutputStream passed from Lua. It pushes nothing, so the
	/// Lua call returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteTo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
			var output = (Google.Protobuf.CodedOutputStream)ToLua.CheckObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
			worldEventDB.WriteTo(output);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the size the message reports for its serialized form as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
			var num = worldEventDB.CalculateSize();
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Either merges another message into the receiver or reads fields from a CodedInputStream into
	/// it. Both forms change the receiver in place and push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MergeFrom(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<TALNEVEX.WorldEventDB>(L, 2))
			{
				var worldEventDB = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
				var worldEventDB2 = (TALNEVEX.WorldEventDB)ToLua.ToObject(L, 2);
				worldEventDB.MergeFrom(worldEventDB2);
				return 0;
			}
			// Tried only when slot 2 is not a WorldEventDB. Anything that is neither falls through
			// to the Lua error below.
			if (num == 2 && TypeChecker.CheckTypes<Google.Protobuf.CodedInputStream>(L, 2))
			{
				var worldEventDB3 = (TALNEVEX.WorldEventDB)ToLua.CheckObject(L, 1, typeof(TALNEVEX.WorldEventDB));
				var input = (Google.Protobuf.CodedInputStream)ToLua.ToObject(L, 2);
				worldEventDB3.MergeFrom(input);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TALNEVEX.WorldEventDB.MergeFrom");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parser and Descriptor are static, so these getters ignore the stack and push whatever the
	/// static members return, with no instance needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Parser(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, TALNEVEX.WorldEventDB.Parser);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Descriptor(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, TALNEVEX.WorldEventDB.Descriptor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter follows one pattern: read the object from slot 1, cast it, read one property,
	/// and push it with a call matched to the property's type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Worldeventid(IntPtr L)
	{
		// obj is declared before the try so the catch still sees what was read from slot 1.
		// toluaL_exception receives it together with the nil-index message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, the cast throws InvalidCastException. If it converts
			// to null, the property read throws. Both land in the catch below.
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Worldeventid;
			// The uint value is pushed as a Lua number, a double, which represents every 32-bit
			// value exactly.
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worldeventid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EventLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.EventLevel;
			// EventLevel is the one signed int field and is pushed with lua_pushinteger rather
			// than lua_pushnumber.
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EventLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sceneid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Sceneid;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Sceneid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_X(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.X;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Y(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Y;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Z(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Z;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Z on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_R(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.R;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FatherTaskId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.FatherTaskId;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FatherTaskId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Eventtype(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Eventtype;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Eventtype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Eventobjid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.Eventobjid;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Eventobjid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.EndTime;
			// EndTime goes out as a tolua uint64 instead of a double because a double cannot hold
			// every 64-bit integer. For example, 2^53 + 1 would round to 2^53.
			LuaDLL.tolua_pushuint64(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PointIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var num = worldEventDB.PointIndex;
			LuaDLL.lua_pushnumber(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PointIndex on a nil value");
		}
	}

	/// <summary>
	/// Setters take the object in slot 1 and the new value in slot 2, and luaL_checknumber raises a
	/// Lua error when slot 2 is not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Worldeventid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			// In an unchecked context the double is first truncated to ulong, then narrowed to
			// uint, keeping the low 32 bits. So 3.7 becomes 3 and 4294967297.0 becomes 1.
			var worldeventid = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Worldeventid = worldeventid;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worldeventid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EventLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			// A single cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
			var eventLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.EventLevel = eventLevel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EventLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sceneid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var sceneid = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Sceneid = sceneid;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Sceneid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_X(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			// The Lua double is narrowed to float and keeps only about seven significant digits.
			// For example, 0.1 is stored as the nearest float, not exactly 0.1.
			var x = (float)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.X = x;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index X on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Y(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var y = (float)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Y = y;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Y on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Z(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var z = (float)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Z = z;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Z on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_R(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var r = (float)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.R = r;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index R on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FatherTaskId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var fatherTaskId = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.FatherTaskId = fatherTaskId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FatherTaskId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Eventtype(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var eventtype = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Eventtype = eventtype;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Eventtype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Eventobjid(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			var eventobjid = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.Eventobjid = eventobjid;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Eventobjid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EndTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			// tolua_checkuint64 reads a 64-bit unsigned value, matching the uint64 push in
			// get_EndTime, rather than going through luaL_checknumber and a double.
			var endTime = LuaDLL.tolua_checkuint64(L, 2);
			worldEventDB.EndTime = endTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PointIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var worldEventDB = (TALNEVEX.WorldEventDB)obj;
			// Uses the same double-to-ulong-to-uint conversion as set_Worldeventid, so fractions
			// are dropped and values past 32 bits wrap.
			var pointIndex = (uint)(ulong)LuaDLL.luaL_checknumber(L, 2);
			worldEventDB.PointIndex = pointIndex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PointIndex on a nil value");
		}
	}
}
