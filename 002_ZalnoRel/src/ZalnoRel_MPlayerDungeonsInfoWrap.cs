/*
 * Exposes ZalnoRel.MPlayerDungeonsInfo to Lua scripts through the ToLua binding layer. Register
 * must run against a LuaState before any script touches the class; it records one class table
 * holding method callbacks and property getter/setter pairs. Lua calls then land in the static
 * callbacks below, which read arguments from index 2 onward, call the matching instance member,
 * and push any result back. Every callback returns the count of values it pushed, and Lua takes
 * that count as the number of return values. Exceptions from argument checks or from the C# member
 * are caught and turned into Lua errors through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Binds ZalnoRel.MPlayerDungeonsInfo to Lua; each static callback reads its arguments from the
/// Lua stack, with the instance always at index 1, and returns how many values it pushed back.
/// </summary>
public class ZalnoRel_MPlayerDungeonsInfoWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registration, so every function and variable
		// registered between them lands in this class's table, with System.Object recorded as the
		// base type.
		L.BeginClass(typeof(ZalnoRel.MPlayerDungeonsInfo), typeof(System.Object), null);
		L.RegFunction("IsDungeonType", IsDungeonType);
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("Update", Update);
		L.RegFunction("OnLogOut", OnLogOut);
		L.RegFunction("GetDungeonsReward", GetDungeonsReward);
		L.RegFunction("GetMonsterReward", GetMonsterReward);
		L.RegFunction("GetRewardListByRewardId", GetRewardListByRewardId);
		L.RegFunction("OnEnterDungeons", OnEnterDungeons);
		L.RegFunction("OnExitDungeons", OnExitDungeons);
		// Scripts construct instances through New, which maps to the zero-argument constructor
		// callback below.
		L.RegFunction("New", _CreateZalnoRel_MPlayerDungeonsInfo);
		// Hooks Lua's tostring metamethod so printing an instance from a script goes through
		// ToLua's string conversion helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A getter and setter pair lets scripts both read and assign this member as if it were a
		// plain field.
		L.RegVar("LeftLifeCounter", get_LeftLifeCounter, set_LeftLifeCounter);
		L.RegVar("dungeonData", get_dungeonData, set_dungeonData);
		// A null setter makes the member read-only from Lua, so scripts can read it but have no
		// registered way to assign it.
		L.RegVar("DungeonType", get_DungeonType, null);
		L.RegVar("DungeonID", get_DungeonID, null);
		L.RegVar("TimeToKick", get_TimeToKick, null);
		L.RegVar("IgnoreCameraCullModel", get_IgnoreCameraCullModel, null);
		L.RegVar("PlayerCampDeadCount", get_PlayerCampDeadCount, set_PlayerCampDeadCount);
		L.RegVar("PlayerSelfDeadCount", get_PlayerSelfDeadCount, set_PlayerSelfDeadCount);
		L.RegVar("EnemyCampDeadCount", get_EnemyCampDeadCount, set_EnemyCampDeadCount);
		L.RegVar("PlatFormFloor", get_PlatFormFloor, set_PlatFormFloor);
		L.RegVar("IsPlatformStart", get_IsPlatformStart, set_IsPlatformStart);
		L.RegVar("InDungeon", get_InDungeon, null);
		L.RegVar("LeftMonster", get_LeftMonster, set_LeftMonster);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native Lua code,
	/// which ahead-of-time compiled platforms need for callbacks passed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MPlayerDungeonsInfo(IntPtr L)
	{
		try
		{
			// lua_gettop reports how many values the caller passed; New is called with dot syntax,
			// so a valid call passes zero.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MPlayerDungeonsInfo obj = new ZalnoRel.MPlayerDungeonsInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error, for example New(5),
				// instead of ignoring the extra values.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MPlayerDungeonsInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDungeonType(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly two stack values, the receiver plus the enum, so the
			// call must use colon syntax such as obj:IsDungeonType(t).
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			// The non-generic CheckObject checks slot 2 against the DungeonsType type before the
			// cast, so a value of another type fails here and is reported by the catch.
			ROGameLibs.DungeonsType arg0 = (ROGameLibs.DungeonsType)ToLua.CheckObject(L, 2, typeof(ROGameLibs.DungeonsType));
			bool o = obj.IsDungeonType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one value, the receiver, is accepted, so obj.Init() without self fails the
			// count check while obj:Init() passes.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			obj.UnInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here, so a delta such as
			// 0.0166666 keeps only single precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogOut(IntPtr L)
	{
		try
		{
			// Two overloads are dispatched by argument count: one value means the receiver alone,
			// two means the receiver plus an explicit flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
				// With no flag passed, true is used, so obj:OnLogOut() behaves like
				// obj:OnLogOut(true).
				obj.OnLogOut(true);
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
				// luaL_checkboolean requires slot 2 to be a boolean and raises a Lua error for
				// other types.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogOut(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerDungeonsInfo.OnLogOut");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDungeonsReward(IntPtr L)
	{
		try
		{
			// The argument count selects between the parameterless GetDungeonsReward and the
			// overload taking an int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
				System.Collections.Generic.List<int> o = obj.GetDungeonsReward();
				// The returned List<int> is pushed as a C# object rather than copied into a Lua
				// table.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
				// The cast truncates toward zero, so a Lua value of 3.7 reaches GetDungeonsReward
				// as 3.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<int> o = obj.GetDungeonsReward(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerDungeonsInfo.GetDungeonsReward");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMonsterReward(IntPtr L)
	{
		try
		{
			// Exactly the receiver and one numeric id are accepted; any other count raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			// As in the other numeric reads, a fractional Lua number is truncated by the int cast
			// before GetMonsterReward sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<int> o = obj.GetMonsterReward(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRewardListByRewardId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Like the other reward queries, the List<int> result is handed to Lua as an object
			// through PushSealed.
			System.Collections.Generic.List<int> o = obj.GetRewardListByRewardId(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnterDungeons(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so the call must use colon syntax.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			obj.OnEnterDungeons();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnExitDungeons(IntPtr L)
	{
		try
		{
			// Same single-argument rule as OnEnterDungeons; passing any extra value raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)ToLua.CheckObject<ZalnoRel.MPlayerDungeonsInfo>(L, 1);
			obj.OnExitDungeons();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read slot 1 with ToObject instead of CheckObject, so a nil receiver becomes null,
	/// the member access throws, and the catch reports it with the nil-value message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftLifeCounter(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it to tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The dictionary is keyed by ulong and is handed to Lua as the same object the
			// instance holds, so entry changes made through it from Lua are visible on the
			// instance.
			System.Collections.Generic.Dictionary<ulong, int> ret = obj.LeftLifeCounter;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftLifeCounter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dungeonData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The row object is pushed with PushObject, so Lua receives the RowData instance the
			// field currently refers to.
			ZalnoRel.DungeonsTable.RowData ret = obj.dungeonData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dungeonData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DungeonType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The value is pushed as a plain Lua integer, even though IsDungeonType takes a
			// DungeonsType argument.
			int ret = obj.DungeonType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DungeonType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DungeonID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			int ret = obj.DungeonID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DungeonID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeToKick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// TimeToKick is exposed as an integer with a getter only; scripts cannot assign it.
			int ret = obj.TimeToKick;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeToKick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IgnoreCameraCullModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// Booleans are pushed as Lua booleans, so scripts can test the value directly in
			// conditions.
			bool ret = obj.IgnoreCameraCullModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreCameraCullModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerCampDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The three dead-count members share this getter shape and each also has a registered
			// setter, so scripts can both read and reset them.
			int ret = obj.PlayerCampDeadCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCampDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerSelfDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			int ret = obj.PlayerSelfDeadCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerSelfDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnemyCampDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			int ret = obj.EnemyCampDeadCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnemyCampDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatFormFloor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// PlatFormFloor is pushed as a Lua integer; its setter further down truncates assigned
			// numbers to int.
			int ret = obj.PlatFormFloor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatFormFloor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsPlatformStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			bool ret = obj.IsPlatformStart;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlatformStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InDungeon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// InDungeon has only this getter registered, so Lua cannot assign it directly.
			bool ret = obj.InDungeon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InDungeon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LeftMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// LeftMonster is read as an int; the matching setter accepts any Lua number and
			// truncates it.
			int ret = obj.LeftMonster;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftMonster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LeftLifeCounter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// Assignment replaces the whole dictionary reference; slot 2 must pass CheckObject for
			// the Dictionary<ulong, int> type or a Lua error is raised.
			System.Collections.Generic.Dictionary<ulong, int> arg0 = (System.Collections.Generic.Dictionary<ulong, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ulong, int>));
			obj.LeftLifeCounter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftLifeCounter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dungeonData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The generic CheckObject checks slot 2 against RowData before the field is
			// overwritten.
			ZalnoRel.DungeonsTable.RowData arg0 = (ZalnoRel.DungeonsTable.RowData)ToLua.CheckObject<ZalnoRel.DungeonsTable.RowData>(L, 2);
			obj.dungeonData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dungeonData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerCampDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// Assigning 2.9 from Lua stores 2, because the int cast truncates toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerCampDeadCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCampDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerSelfDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// PlayerSelfDeadCount takes the same truncating int conversion as the other counters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayerSelfDeadCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerSelfDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnemyCampDeadCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// EnemyCampDeadCount is written with the same numeric check and truncation.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.EnemyCampDeadCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnemyCampDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlatFormFloor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// A non-number in slot 2 makes luaL_checknumber raise an error before the floor value
			// is touched.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlatFormFloor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatFormFloor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsPlatformStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// Slot 2 must be a Lua boolean; other types raise an error and IsPlatformStart is left
			// unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPlatformStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlatformStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LeftMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPlayerDungeonsInfo obj = (ZalnoRel.MPlayerDungeonsInfo)o;
			// The int cast truncates, so assigning 4.5 from Lua stores 4 in LeftMonster.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LeftMonster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftMonster on a nil value");
		}
	}
}
