/*
 * Binds ZalnoRel.MCookingMgr to Lua. Scripts drive a cooking session through Init, Start, AddMenu,
 * UpdateTrigger, UpdatePot, Update, End and Uninit, and can read or adjust its counters and
 * current object. Each callback checks the argument count, takes the manager from index 1 and
 * converts each following slot to its C# type. It then calls the member, pushes a result where
 * there is one and returns the number pushed. Numeric arguments arrive as doubles and are cast to
 * int or float, and ulong identifiers use 64-bit helpers. Any exception is turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCookingMgrWrap
{
	public static void Register(LuaState L)
	{
		// The declared base is MSingleton<MCookingMgr>, so Lua lookups for names not bound here
		// continue on that base class.
		L.BeginClass(typeof(ZalnoRel.MCookingMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MCookingMgr>));
		L.RegFunction("GetMenus", GetMenus);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("GetCookingObj", GetCookingObj);
		L.RegFunction("AddTrigger", AddTrigger);
		L.RegFunction("UpdateTrigger", UpdateTrigger);
		L.RegFunction("UpdatePot", UpdatePot);
		L.RegFunction("UpdateFinishedInfo", UpdateFinishedInfo);
		L.RegFunction("Start", Start);
		L.RegFunction("End", End);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("Reset", Reset);
		L.RegFunction("AddMenu", AddMenu);
		L.RegFunction("RemoveMenu", RemoveMenu);
		L.RegFunction("InMenu", InMenu);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("AddExtraTime", AddExtraTime);
		L.RegFunction("New", _CreateZalnoRel_MCookingMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// IsPlaying, RemainTime and TableRow have no setter and are read-only from Lua. The last
		// four are read/write.
		L.RegVar("IsPlaying", get_IsPlaying, null);
		L.RegVar("RemainTime", get_RemainTime, null);
		L.RegVar("TableRow", get_TableRow, null);
		L.RegVar("PlayerCurrentObj", get_PlayerCurrentObj, set_PlayerCurrentObj);
		L.RegVar("FinishCount", get_FinishCount, set_FinishCount);
		L.RegVar("FinishScore", get_FinishScore, set_FinishScore);
		L.RegVar("FailedCount", get_FailedCount, set_FailedCount);
		L.EndClass();
	}

	/// <summary>
	/// The List&lt;MCookingMenu&gt; is pushed as a C# object through ToLua.Push, not copied into a
	/// Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMenus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			System.Collections.Generic.List<ZalnoRel.MCookingMenu> o = obj.GetMenus();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Init returns a bool, which is pushed so Lua can test the outcome, so this callback returns
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The id at index 2 is read as a 64-bit unsigned value. Whatever MCookingObj comes back,
	/// including null, is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCookingObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			ZalnoRel.MCookingObj o = obj.GetCookingObj(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must be an MSceneTriggerHUD object. The MCookingObj that AddTrigger returns is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			ZalnoRel.MSceneTriggerHUD arg0 = (ZalnoRel.MSceneTriggerHUD)ToLua.CheckObject<ZalnoRel.MSceneTriggerHUD>(L, 2);
			ZalnoRel.MCookingObj o = obj.AddTrigger(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly six slots: manager, ulong id, two ints, a float and another ulong.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// (int) on the double from luaL_checknumber truncates toward zero: 2.9 becomes 2 and
			// -2.9 becomes -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// Narrowing to float can lose precision. For example, 0.1 becomes about 0.100000001.
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			ulong arg4 = LuaDLL.tolua_checkuint64(L, 6);
			obj.UpdateTrigger(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// CheckNumberArray<int> converts the value at index 3 into an int array. This differs
			// from InMenu, which expects a List<int> object.
			int[] arg1 = ToLua.CheckNumberArray<int>(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.UpdatePot(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateFinishedInfo(IntPtr L)
	{
		try
		{
			// Three slots: the manager and two ints.
			ToLua.CheckArgsCount(L, 3);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.UpdateFinishedInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six slots: the manager, then an int, a float and three ints, each truncated or narrowed as
	/// in UpdateTrigger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.Start(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the manager and three ints.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int End(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.End(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches by argument count to the two C# overloads. mgr:OnLogout() has count 1 and calls
	/// OnLogout(), while mgr:OnLogout(true) has count 2 and passes the boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// Any other count, including 0 when there is no receiver, is rejected with a Lua
			// error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCookingMgr.OnLogout");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMenu(IntPtr L)
	{
		try
		{
			// Four slots: an int, a 64-bit id and a float after the manager. The float is narrowed
			// from the Lua double.
			ToLua.CheckArgsCount(L, 4);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.AddMenu(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMenu(IntPtr L)
	{
		try
		{
			// The menu is identified by a ulong read with tolua_checkuint64, so large ids keep all
			// 64 bits.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveMenu(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InMenu(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			// Index 2 is type-checked as a List<int> object.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject<System.Collections.Generic.List<int>>(L, 2);
			bool o = obj.InMenu(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// Update and LateUpdate each take one float after the manager. The Lua double is
			// narrowed before the call.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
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
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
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
	static int AddExtraTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)ToLua.CheckObject<ZalnoRel.MCookingMgr>(L, 1);
			// The extra time is truncated to int, so passing 1.5 adds 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddExtraTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs MCookingMgr.New() with no arguments. Any argument reaches luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MCookingMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MCookingMgr o = new ZalnoRel.MCookingMgr();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCookingMgr.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			bool ret = obj.IsPlaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
		}
	}

	/// <summary>
	/// The float is widened to double for lua_pushnumber, which is exact, so Lua sees the same
	/// value RemainTime held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RemainTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			float ret = obj.RemainTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RemainTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TableRow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			// The RowData is pushed as a C# object, and a null row is pushed as is.
			ZalnoRel.CookLevelTable.RowData ret = obj.TableRow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TableRow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerCurrentObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			ZalnoRel.MCookingObj ret = obj.PlayerCurrentObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCurrentObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerCurrentObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			// CheckObject<MCookingObj> checks that index 2 is an MCookingObj before it is
			// assigned.
			ZalnoRel.MCookingObj arg0 = (ZalnoRel.MCookingObj)ToLua.CheckObject<ZalnoRel.MCookingObj>(L, 2);
			obj.PlayerCurrentObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerCurrentObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			int ret = obj.FinishCount;
			// Int counters are pushed with lua_pushinteger, so Lua receives whole numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FinishCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			// Writes truncate as well: assigning 3.7 to FinishCount stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinishCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			int ret = obj.FinishScore;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishScore on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FinishScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			// FinishScore follows the same int truncation as FinishCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinishScore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinishScore on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FailedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			int ret = obj.FailedCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FailedCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FailedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MCookingMgr obj = (ZalnoRel.MCookingMgr)o;
			// FailedCount is set the same way as the other counters. This callback only writes the
			// value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FailedCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FailedCount on a nil value");
		}
	}
}
