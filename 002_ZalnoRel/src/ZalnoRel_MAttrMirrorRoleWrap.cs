/*
 * Makes ZalnoRel.MAttrMirrorRole usable from Lua scripts through tolua. Register declares the
 * class as derived from MAttrComponent, then binds a zero-argument constructor, Reset, tostring
 * and ten properties to static callbacks. Each callback reads its receiver and arguments from the
 * Lua stack L and calls the C# member. It then returns how many values it pushed back: 1 for
 * getters and the constructor, 0 for setters and Reset. No exception leaves a callback, because
 * each catch hands it to toluaL_exception so it surfaces as a Lua error. Register has to run
 * before scripts can use the type.
 */
using System;
using LuaInterface;

public class ZalnoRel_MAttrMirrorRoleWrap
{
	public static void Register(LuaState L)
	{
		// Naming MAttrComponent as the base makes Lua see this type as derived from it. BeginClass
		// and EndClass must bracket every RegFunction and RegVar call made for the class.
		L.BeginClass(typeof(global::ZalnoRel.MAttrMirrorRole), typeof(global::ZalnoRel.MAttrComponent), null);
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("New", new LuaCSFunction(_CreateZalnoRel_MAttrMirrorRole));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar takes a getter and a setter. Passing null for the setter, as ProfessionID does on
		// the next line, leaves that property with no way to be assigned from Lua.
		L.RegVar("OwnerUID", new LuaCSFunction(get_OwnerUID), new LuaCSFunction(set_OwnerUID));
		L.RegVar("ProfessionID", new LuaCSFunction(get_ProfessionID), null);
		L.RegVar("ProfessionData", new LuaCSFunction(get_ProfessionData), new LuaCSFunction(set_ProfessionData));
		L.RegVar("GuildId", new LuaCSFunction(get_GuildId), new LuaCSFunction(set_GuildId));
		L.RegVar("GuildName", new LuaCSFunction(get_GuildName), new LuaCSFunction(set_GuildName));
		L.RegVar("GuildPositionId", new LuaCSFunction(get_GuildPositionId), new LuaCSFunction(set_GuildPositionId));
		L.RegVar("GuildPositionName", new LuaCSFunction(get_GuildPositionName), new LuaCSFunction(set_GuildPositionName));
		L.RegVar("GuildIconId", new LuaCSFunction(get_GuildIconId), new LuaCSFunction(set_GuildIconId));
		L.RegVar("WatchRoomId", new LuaCSFunction(get_WatchRoomId), new LuaCSFunction(set_WatchRoomId));
		L.RegVar("TitleId", new LuaCSFunction(get_TitleId), new LuaCSFunction(set_TitleId));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method so that, on ahead-of-time compiled platforms, it can
	/// be handed to the native Lua runtime as a function pointer. Every callback below carries it
	/// for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MAttrMirrorRole(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. New() with none builds the object and
			// pushes it as the single result, while New(x) with any argument ends in luaL_throw
			// instead.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MAttrMirrorRole obj = new ZalnoRel.MAttrMirrorRole();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrMirrorRole.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a script calls obj:Reset() with colon syntax.
			// obj.Reset() passes nothing and fails this check, and CheckObject then rejects a
			// receiver of any other type.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)ToLua.CheckObject<ZalnoRel.MAttrMirrorRole>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OwnerUID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. When the receiver is nil, the
		// cast or the member access throws, and toluaL_exception gets the object together with the
		// fixed "attempt to index ... on a nil value" message.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject, so a receiver of the wrong type
			// shows up as an InvalidCastException from the cast on the next line.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			ulong ret = obj.OwnerUID;
			// OwnerUID is pushed as a 64-bit integer rather than a plain Lua number, because a
			// double holds integers exactly only up to 2^53. A UID such as 2^60 + 1 would
			// otherwise lose its low bits.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProfessionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int ret = obj.ProfessionID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProfessionData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			ZalnoRel.ProfessionTable.RowData ret = obj.ProfessionData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			long ret = obj.GuildId;
			// GuildId is signed, so it uses the int64 push here and the matching int64 check in
			// set_GuildId. This keeps both negative ids and ids above 2^53 intact.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			string ret = obj.GuildName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildPositionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int ret = obj.GuildPositionId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildPositionId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildPositionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			string ret = obj.GuildPositionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildPositionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int ret = obj.GuildIconId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildIconId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WatchRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			uint ret = obj.WatchRoomId;
			// Every uint fits exactly in a Lua number (a double), so the plain number push is
			// enough: 4294967295 comes back unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WatchRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TitleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int ret = obj.TitleId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OwnerUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			// The assigned value sits in the second stack slot, as in obj.OwnerUID = v. It is read
			// as a 64-bit unsigned value, so a type mismatch is reported from this call.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.OwnerUID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerUID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProfessionData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			// CheckObject<T> requires the assigned value to be a ProfessionTable.RowData before it
			// replaces the property.
			ZalnoRel.ProfessionTable.RowData arg0 = (ZalnoRel.ProfessionTable.RowData)ToLua.CheckObject<ZalnoRel.ProfessionTable.RowData>(L, 2);
			obj.ProfessionData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProfessionData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.GuildId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			// CheckString requires a string in slot 2 for GuildName. set_GuildPositionName below
			// takes the same path.
			string arg0 = ToLua.CheckString(L, 2);
			obj.GuildName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildPositionId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			// luaL_checknumber returns a double, and the cast drops any fraction toward zero:
			// assigning 7.9 stores 7 and -2.5 stores -2. The GuildIconId and TitleId setters
			// convert the same way.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GuildPositionId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildPositionId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildPositionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.GuildPositionName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildPositionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GuildIconId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GuildIconId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WatchRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			// The same truncating cast goes into uint here, so 12.6 is stored as 12. Whole numbers
			// from 0 to 4294967295 come back from get_WatchRoomId unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.WatchRoomId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WatchRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TitleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrMirrorRole obj = (ZalnoRel.MAttrMirrorRole)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TitleId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleId on a nil value");
		}
	}
}
