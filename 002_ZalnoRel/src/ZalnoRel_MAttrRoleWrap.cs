/*
 * Lets Lua scripts create, reset, read and write ZalnoRel.MAttrRole objects through ToLua.
 * Register binds every callback in this class to the Lua state, with MAttrComponent named as the
 * base type. Each callback reads the target object from Lua stack slot 1 and, for setters, the new
 * value from slot 2. It then calls the matching C# member and pushes any result back onto the
 * stack. Exceptions are caught in every callback and handed to toluaL_exception, which raises them
 * as Lua errors. No state is held here apart from what the Lua stack passes in.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MAttrRole for ToLua: each static method takes the Lua state, reads arguments
/// from its stack and returns how many values it pushed back (1 for a getter or New, 0 for a setter
/// or Reset).
/// </summary>
public class ZalnoRel_MAttrRoleWrap
{
	/// <summary>
	/// Must run on the state before any Lua code uses MAttrRole. Every RegFunction and RegVar call
	/// has to sit between BeginClass and EndClass, because they attach to the class table that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MAttrComponent as the base type lets lookups for members not registered below go
		// on to the base class bindings.
		L.BeginClass(typeof(ZalnoRel.MAttrRole), typeof(ZalnoRel.MAttrComponent), null);
		L.RegFunction("Reset", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.Reset));
		// Lua's New is routed to the private creator, which accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(ZalnoRel_MAttrRoleWrap._CreateZalnoRel_MAttrRole));
		// tostring(obj) in Lua goes through ToLua's shared op_ToString helper rather than a
		// wrapper written in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("GuildId", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_GuildId), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_GuildId));
		L.RegVar("GuildName", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_GuildName), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_GuildName));
		L.RegVar("GuildPositionId", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_GuildPositionId), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_GuildPositionId));
		L.RegVar("GuildPositionName", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_GuildPositionName), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_GuildPositionName));
		L.RegVar("GuildIconId", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_GuildIconId), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_GuildIconId));
		L.RegVar("Floor", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_Floor), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_Floor));
		L.RegVar("TitleId", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_TitleId), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_TitleId));
		L.RegVar("TagId", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_TagId), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_TagId));
		// These properties pass null as the setter, so Lua can read them but has no registered way
		// to assign them.
		L.RegVar("ProfessionID", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_ProfessionID), null);
		L.RegVar("CommonAttackSkillID", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_CommonAttackSkillID), null);
		L.RegVar("ProfessionData", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_ProfessionData), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_ProfessionData));
		// The three skill dictionaries are registered with getters only, so Lua cannot assign a
		// new dictionary to them through these bindings.
		L.RegVar("RoleSkillMap", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_RoleSkillMap), null);
		L.RegVar("RoleSkillMapTransfigured", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_RoleSkillMapTransfigured), null);
		L.RegVar("Name", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_Name), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_Name));
		L.RegVar("RoleBuffSkillMap", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_RoleBuffSkillMap), null);
		L.RegVar("IsHideOutlookWhenBeWatched", new LuaCSFunction(ZalnoRel_MAttrRoleWrap.get_IsHideOutlookWhenBeWatched), new LuaCSFunction(ZalnoRel_MAttrRoleWrap.set_IsHideOutlookWhenBeWatched));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so ahead-of-time compiled builds
	/// can hand it to the Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MAttrRole(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments passed from Lua. For example, MAttrRole.New() gives
			// 0 and builds an object, while MAttrRole.New(5) gives 1 and takes the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ZalnoRel.MAttrRole o = new ZalnoRel.MAttrRole();
				// The new instance is pushed as userdata, and returning 1 tells Lua that one value
				// was produced.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error for the wrong argument count. The assignment only
				// satisfies the method's int return.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MAttrRole.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception into a Lua error, so managed exceptions never cross back
			// into native Lua code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, the instance itself. Lua must call obj:Reset(),
			// since both obj.Reset() and obj:Reset(x) fail this check.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the property callbacks, CheckObject checks the type of slot 1 before the cast
			// runs.
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)ToLua.CheckObject<ZalnoRel.MAttrRole>(L, 1);
			zalnoRel_MAttrRole.Reset();
			// Reset pushes nothing, so it returns 0 values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildId(IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass whatever was read to
		// toluaL_exception. A null there lets it use the "nil value" message given as the last
		// argument.
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. A wrong type fails the cast on the next line, and
			// a nil self leaves obj null, so reading the property throws. Both cases end in the
			// catch block.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			long guildId = zalnoRel_MAttrRole.GuildId;
			// tolua_pushint64 keeps all 64 bits of the id. A plain Lua number is a double and
			// stores integers exactly only up to 2^53.
			LuaDLL.tolua_pushint64(L, guildId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			string guildName = zalnoRel_MAttrRole.GuildName;
			// Strings are pushed as Lua strings, so Lua receives the text itself rather than a
			// reference to the C# object.
			LuaDLL.lua_pushstring(L, guildName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildPositionId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int guildPositionId = zalnoRel_MAttrRole.GuildPositionId;
			// int values go out through lua_pushinteger and reach Lua as ordinary numbers.
			LuaDLL.lua_pushinteger(L, guildPositionId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildPositionId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildPositionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			string guildPositionName = zalnoRel_MAttrRole.GuildPositionName;
			LuaDLL.lua_pushstring(L, guildPositionName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildPositionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildIconId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int guildIconId = zalnoRel_MAttrRole.GuildIconId;
			LuaDLL.lua_pushinteger(L, guildIconId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildIconId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Floor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int floor = zalnoRel_MAttrRole.Floor;
			// Same pattern as the other int getters: read the property, push it, return 1.
			LuaDLL.lua_pushinteger(L, floor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Floor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TitleId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int titleId = zalnoRel_MAttrRole.TitleId;
			LuaDLL.lua_pushinteger(L, titleId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TitleId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TagId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int tagId = zalnoRel_MAttrRole.TagId;
			LuaDLL.lua_pushinteger(L, tagId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TagId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProfessionID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int professionID = zalnoRel_MAttrRole.ProfessionID;
			// ProfessionID has only this getter, so from Lua the value can only come out of the
			// object.
			LuaDLL.lua_pushinteger(L, professionID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProfessionID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CommonAttackSkillID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			int commonAttackSkillID = zalnoRel_MAttrRole.CommonAttackSkillID;
			// CommonAttackSkillID is also read-only from Lua and follows the same int push path.
			LuaDLL.lua_pushinteger(L, commonAttackSkillID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CommonAttackSkillID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProfessionData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			ZalnoRel.ProfessionTable.RowData professionData = zalnoRel_MAttrRole.ProfessionData;
			// The row is pushed as a general object, so ToLua picks its Lua metatable from the
			// runtime type.
			ToLua.PushObject(L, professionData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProfessionData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoleSkillMap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo> roleSkillMap = zalnoRel_MAttrRole.RoleSkillMap;
			// PushSealed is given the exact generic dictionary type, so the value is pushed under
			// that type's binding.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>>(L, roleSkillMap);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoleSkillMap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoleSkillMapTransfigured(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo> roleSkillMapTransfigured = zalnoRel_MAttrRole.RoleSkillMapTransfigured;
			// The transfigured skill map is pushed in the same way as RoleSkillMap and has the
			// same generic type.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>>(L, roleSkillMapTransfigured);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoleSkillMapTransfigured on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			string name = zalnoRel_MAttrRole.Name;
			// Name, like the guild strings, reaches Lua as a string value.
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoleBuffSkillMap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo> roleBuffSkillMap = zalnoRel_MAttrRole.RoleBuffSkillMap;
			// The buff skill map uses the same dictionary type and push call as the other two
			// skill maps.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, ZalnoRel.MSkillInfo>>(L, roleBuffSkillMap);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoleBuffSkillMap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHideOutlookWhenBeWatched(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			bool isHideOutlookWhenBeWatched = zalnoRel_MAttrRole.IsHideOutlookWhenBeWatched;
			// Pushed as a real Lua boolean, so Lua tests on it behave as true/false and not as
			// number checks.
			LuaDLL.lua_pushboolean(L, isHideOutlookWhenBeWatched);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHideOutlookWhenBeWatched on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters read the instance from slot 1 first. If slot 1 is nil, obj stays null and
			// the assignment below throws, which gives the nil-value message. The value itself
			// comes from slot 2.
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, so the id does not pass through a
			// double.
			long guildId = (long)LuaDLL.tolua_checkint64(L, 2);
			zalnoRel_MAttrRole.GuildId = guildId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// CheckString reads slot 2 as the string to assign.
			string guildName = ToLua.CheckString(L, 2);
			zalnoRel_MAttrRole.GuildName = guildName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildPositionId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// luaL_checknumber returns a double, and the int cast truncates toward zero. For
			// example, 3.7 becomes 3 and -2.5 becomes -2.
			int guildPositionId = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MAttrRole.GuildPositionId = guildPositionId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildPositionId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildPositionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			string guildPositionName = ToLua.CheckString(L, 2);
			zalnoRel_MAttrRole.GuildPositionName = guildPositionName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildPositionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GuildIconId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// The icon id goes through the same double-to-int truncation as the other int setters.
			int guildIconId = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MAttrRole.GuildIconId = guildIconId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GuildIconId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Floor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// Floor is converted in the same way, so a fractional value such as 2.9 is stored as
			// 2.
			int floor = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MAttrRole.Floor = floor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Floor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TitleId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// TitleId uses the same number check and truncating cast.
			int titleId = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MAttrRole.TitleId = titleId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TitleId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TagId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// TagId uses the same number check and truncating cast.
			int tagId = (int)LuaDLL.luaL_checknumber(L, 2);
			zalnoRel_MAttrRole.TagId = tagId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TagId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProfessionData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// CheckObject requires slot 2 to hold a ProfessionTable.RowData before it is assigned.
			ZalnoRel.ProfessionTable.RowData professionData = (ZalnoRel.ProfessionTable.RowData)ToLua.CheckObject<ZalnoRel.ProfessionTable.RowData>(L, 2);
			zalnoRel_MAttrRole.ProfessionData = professionData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProfessionData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// The new name is read from slot 2 with the same string check used by the guild string
			// setters.
			string name = ToLua.CheckString(L, 2);
			zalnoRel_MAttrRole.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHideOutlookWhenBeWatched(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ZalnoRel.MAttrRole zalnoRel_MAttrRole = (ZalnoRel.MAttrRole)obj;
			// luaL_checkboolean reads slot 2 as a Lua boolean for the flag.
			bool isHideOutlookWhenBeWatched = LuaDLL.luaL_checkboolean(L, 2);
			zalnoRel_MAttrRole.IsHideOutlookWhenBeWatched = isHideOutlookWhenBeWatched;
			// Like every setter here, it returns 0 because nothing is pushed back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHideOutlookWhenBeWatched on a nil value");
		}
		return result;
	}
}
