/*
 * Exposes ZalnoRel.MBuff to Lua through the ToLua binding, registered with System.Object as its
 * base, so no other game-class members are inherited. Register maps Lua names to static callbacks.
 * Each method callback checks slot 1 as an MBuff, reads the remaining slots in a fixed order,
 * forwards them to the C# member and pushes any result. PlayLoopFx is the only method with two
 * overloads, chosen by stack size. Five fields have setters and can be assigned from Lua; the rest
 * are read-only through this binding.
 */
using System;
using LuaInterface;

public class ZalnoRel_MBuffWrap
{
	public static void Register(LuaState L)
	{
		// With System.Object as base, lookups that miss here do not fall through to any other
		// ZalnoRel class.
		L.BeginClass(typeof(ZalnoRel.MBuff), typeof(System.Object));
		// The name keeps its lowercase spelling, so Lua must call playFx, not PlayFx.
		L.RegFunction("playFx", playFx);
		L.RegFunction("Update", Update);
		L.RegFunction("AddRelatedEntityList", AddRelatedEntityList);
		L.RegFunction("GetRelatedEntityList", GetRelatedEntityList);
		L.RegFunction("Init", Init);
		L.RegFunction("AppendBuffChangeFx", AppendBuffChangeFx);
		L.RegFunction("PlayLoopFx", PlayLoopFx);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Clear", Clear);
		L.RegFunction("GetBuffLevel", GetBuffLevel);
		L.RegFunction("TryGetBuffEffect", TryGetBuffEffect);
		L.RegFunction("HasDecontrolBuffEffect", HasDecontrolBuffEffect);
		L.RegFunction("New", _CreateZalnoRel_MBuff);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("AppendCount", get_AppendCount, set_AppendCount);
		L.RegVar("TotalTime", get_TotalTime, set_TotalTime);
		L.RegVar("LeftTime", get_LeftTime, set_LeftTime);
		// From here on, only IsNeedUpdate and IsChangeByNumber have setters; every other field
		// passes null.
		L.RegVar("UpdateTime", get_UpdateTime, null);
		L.RegVar("IsVisible", get_IsVisible, null);
		L.RegVar("IsDebuff", get_IsDebuff, null);
		L.RegVar("Data", get_Data, null);
		L.RegVar("BuffID", get_BuffID, null);
		L.RegVar("FirerUUID", get_FirerUUID, null);
		L.RegVar("IsNeedUpdate", get_IsNeedUpdate, set_IsNeedUpdate);
		L.RegVar("UID", get_UID, null);
		L.RegVar("IsChangeByNumber", get_IsChangeByNumber, set_IsChangeByNumber);
		L.RegVar("BuffStateTypeData", get_BuffStateTypeData, null);
		L.RegVar("BuffAttrDecision", get_BuffAttrDecision, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			ZalnoRel.MBuffFxInfo arg0 = (ZalnoRel.MBuffFxInfo)ToLua.CheckObject<ZalnoRel.MBuffFxInfo>(L, 2);
			// playFx's int result is handed back as a Lua integer; the wrapper attaches no meaning
			// to it.
			int o = obj.playFx(arg0);
			LuaDLL.lua_pushinteger(L, o);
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
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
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
	static int AddRelatedEntityList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			// AddRelatedEntityList takes a whole C# List<ulong>, while GetRelatedEntityList below
			// takes one int and returns one 64-bit value.
			System.Collections.Generic.List<ulong> arg0 = (System.Collections.Generic.List<ulong>)ToLua.CheckObject<System.Collections.Generic.List<ulong>>(L, 2);
			obj.AddRelatedEntityList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRelatedEntityList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			// The int is truncated from the Lua number, so 1.5 arrives as 1 before
			// GetRelatedEntityList sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ulong o = obj.GetRelatedEntityList(arg0);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init needs all twelve slots, the receiver plus eleven arguments. There is no shorter
			// overload, so leaving out even the trailing dictionary fails this check, unlike the
			// nine-slot form of the component's OnBuffAdd.
			ToLua.CheckArgsCount(L, 12);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			// Slot 5 must be an MEntity, set between the bool in slot 4 and the bools in slots 6
			// and 7. Swapping two adjacent bools is not detected, because they share a type.
			ZalnoRel.MEntity arg3 = (ZalnoRel.MEntity)ToLua.CheckObject<ZalnoRel.MEntity>(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			float arg7 = (float)LuaDLL.luaL_checknumber(L, 9);
			// Slot 10 is read as a full 64-bit unsigned value, while slots 9 and 11 are narrowed
			// to float.
			ulong arg8 = LuaDLL.tolua_checkuint64(L, 10);
			float arg9 = (float)LuaDLL.luaL_checknumber(L, 11);
			System.Collections.Generic.Dictionary<int, int> arg10 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, int>>(L, 12);
			bool o = obj.Init(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
			// Init's boolean outcome is the single value Lua receives.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppendBuffChangeFx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			obj.AppendBuffChangeFx();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayLoopFx(IntPtr L)
	{
		try
		{
			// One slot (the receiver alone) calls the parameterless PlayLoopFx, and two slots also
			// pass an int; any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
				obj.PlayLoopFx();
				return 0;
			}
			else if (count == 2)
			{
				ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.PlayLoopFx(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MBuff.PlayLoopFx");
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
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			obj.Uninit();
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
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			// Stop requires a real Lua boolean; nil or a number in slot 2 raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Stop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			// The level comes back as a Lua integer with no conversion beyond the push.
			int o = obj.GetBuffLevel();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetBuffEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// A null effect comes back to Lua as nil.
			ZalnoRel.MBuffEffect o = obj.TryGetBuffEffect(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasDecontrolBuffEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)ToLua.CheckObject<ZalnoRel.MBuff>(L, 1);
			// The spelling is HasDecontrolBuffEffect here and HasDeControlBuff on the component
			// wrapper; Lua must use each name exactly as registered.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasDecontrolBuffEffect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalnoRel_MBuff(IntPtr L)
	{
		try
		{
			// New takes no arguments and must be called with a dot; a colon call gives one stack
			// slot and ends in the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ZalnoRel.MBuff o = new ZalnoRel.MBuff();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MBuff.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AppendCount(IntPtr L)
	{
		// Accessors read slot 1 with ToObject and cast it without a type check. A nil receiver
		// makes the member access throw, and the catch passes the exception to toluaL_exception
		// together with the nil-value message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			int ret = obj.AppendCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AppendCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AppendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// The cast truncates, so assigning 2.8 from Lua stores AppendCount as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AppendCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AppendCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			float ret = obj.TotalTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TotalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// The Lua double is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.TotalTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			float ret = obj.LeftTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// TotalTime and LeftTime are set separately; the wrapper does not keep LeftTime within
			// TotalTime.
			obj.LeftTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			long ret = obj.UpdateTime;
			// UpdateTime is a signed long pushed with tolua_pushint64, so values beyond 2^53 keep
			// every bit; the unsigned fields in this class use tolua_pushuint64 instead.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			bool ret = obj.IsVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDebuff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			bool ret = obj.IsDebuff;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDebuff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			ZalnoRel.BuffTable.RowData ret = obj.Data;
			// Data has no setter in Register, so Lua cannot replace the row on a buff.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			int ret = obj.BuffID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirerUUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			ulong ret = obj.FirerUUID;
			// FirerUUID is pushed as a 64-bit unsigned value, the same form UID uses below.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirerUUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			bool ret = obj.IsNeedUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// Assignment is strict: obj.IsNeedUpdate = 1 raises a Lua error instead of storing
			// true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsNeedUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			ulong ret = obj.UID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsChangeByNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			bool ret = obj.IsChangeByNumber;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeByNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsChangeByNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// Same strict boolean check as IsNeedUpdate; only true or false are accepted.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsChangeByNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeByNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffStateTypeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// The value has the ROGameLibs.BuffStateType type, the same type
			// HasBuffStateInTheRange on the component wrapper takes for its bounds.
			ROGameLibs.BuffStateType ret = obj.BuffStateTypeData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffStateTypeData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffAttrDecision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MBuff obj = (ZalnoRel.MBuff)o;
			// This field has the same Dictionary<int, int> type as Init's last argument and the
			// extra argument of the ten-slot OnBuffAdd.
			System.Collections.Generic.Dictionary<int, int> ret = obj.BuffAttrDecision;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffAttrDecision on a nil value");
		}
	}
}
