/*
 * Registers ZalnoRel.MServerTimeMgr as a Lua class, with
 * MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr> as its base. It exposes a zero-argument
 * constructor, instance methods, three numeric constants and a set of property getters. Each
 * method callback expects the instance at stack position 1, as Lua colon syntax supplies it,
 * followed by the method's arguments. The getters read position 1 without a type check and push
 * the property value. LastSyncServerTime is the only property Lua can assign. In every callback a
 * C# exception becomes a Lua error. Getters and the setter report a nil receiver with a dedicated
 * "attempt to index" message.
 */
using System;
using LuaInterface;

public class ZalnoRel_MServerTimeMgrWrap
{
	public static void Register(LuaState L)
	{
		// Passing the singleton base type links this class to the base wrapper, so members
		// registered there are reachable from Lua on this class as well.
		L.BeginClass(typeof(ZalnoRel.MServerTimeMgr), typeof(MoonCommonLib.MSingleton<ZalnoRel.MServerTimeMgr>));
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("Update", Update);
		L.RegFunction("GetLocalTimeTickByUtcTime", GetLocalTimeTickByUtcTime);
		L.RegFunction("IsSameTimeZone", IsSameTimeZone);
		L.RegFunction("GetCurrentDeviceTimeStr", GetCurrentDeviceTimeStr);
		L.RegFunction("OnSyncTime", OnSyncTime);
		L.RegFunction("OnSyncTimeout", OnSyncTimeout);
		// Lua creates instances with MServerTimeMgr.New(), which maps to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateZalnoRel_MServerTimeMgr);
		// Lets tostring(obj) in Lua produce text through ToLua's shared ToString handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The three values are registered as plain numbers on the class table, so Lua reads them
		// as class fields and not through a getter.
		L.RegConstant("NET_GREEN", 100);
		L.RegConstant("NET_YELLOW", 250);
		L.RegConstant("NET_RED", 500);
		// A null setter makes the property read-only from Lua, so assigning it raises an error.
		L.RegVar("DelayMilles", get_DelayMilles, null);
		L.RegVar("DelaySeconds", get_DelaySeconds, null);
		L.RegVar("ServerTime", get_ServerTime, null);
		L.RegVar("UtcMillis", get_UtcMillis, null);
		L.RegVar("UtcSeconds", get_UtcSeconds, null);
		L.RegVar("UtcSeconds_u", get_UtcSeconds_u, null);
		L.RegVar("LastSyncServerTime", get_LastSyncServerTime, set_LastSyncServerTime);
		L.RegVar("TimeZoneOffsetTicks", get_TimeZoneOffsetTicks, null);
		L.RegVar("LocalTimeSeconds", get_LocalTimeSeconds, null);
		L.RegVar("TimeZoneOffsetValue", get_TimeZoneOffsetValue, null);
		L.RegVar("NetworkState", get_NetworkState, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalnoRel_MServerTimeMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; any argument count other than zero falls
			// through to the error below.
			if (count == 0)
			{
				ZalnoRel.MServerTimeMgr obj = new ZalnoRel.MServerTimeMgr();
				// Pushes the new instance as userdata, and the single pushed value is reported to
				// Lua by returning 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MServerTimeMgr.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// The count includes self, so obj:Init() passes one argument, while a call with a dot
			// and no receiver fails here.
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			bool o = obj.Init();
			// The bool result is pushed as a Lua boolean and counted as one return value.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			// Two arguments: the instance, then the elapsed time, which is narrowed from double to
			// float.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLocalTimeTickByUtcTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			long o = obj.GetLocalTimeTickByUtcTime(arg0);
			// The result is pushed as a tolua int64 value and not as a double, so tick counts
			// beyond 2^53 keep every digit.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSameTimeZone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			bool o = obj.IsSameTimeZone();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentDeviceTimeStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			string o = obj.GetCurrentDeviceTimeStr();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSyncTime(IntPtr L)
	{
		try
		{
			// Five stack slots: the instance, then a long, an int, a long and a long, in that
			// order.
			ToLua.CheckArgsCount(L, 5);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			// A fractional value is truncated, so 3.9 becomes 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			long arg2 = LuaDLL.tolua_checkint64(L, 4);
			long arg3 = LuaDLL.tolua_checkint64(L, 5);
			obj.OnSyncTime(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSyncTimeout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)ToLua.CheckObject<ZalnoRel.MServerTimeMgr>(L, 1);
			obj.OnSyncTimeout();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DelayMilles(IntPtr L)
	{
		// Declaring o outside the try lets the catch block pass it on, so a nil receiver is
		// reported with the "attempt to index" message and other failures with the exception
		// itself.
		object o = null;

		try
		{
			// ToObject does not check the type, so a wrong-type receiver fails at the cast and a
			// nil one fails on the property read, and both end in the catch block.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			long ret = obj.DelayMilles;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayMilles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DelaySeconds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			float ret = obj.DelaySeconds;
			// The float is widened to a Lua number, so the fraction is kept.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelaySeconds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ServerTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			System.DateTime ret = obj.ServerTime;
			// DateTime is a struct, so it goes through PushValue and not the integer or number
			// pushers the other getters use.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UtcMillis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			long ret = obj.UtcMillis;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UtcMillis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UtcSeconds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			long ret = obj.UtcSeconds;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UtcSeconds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UtcSeconds_u(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			uint ret = obj.UtcSeconds_u;
			// A uint is pushed as a double. Every uint value fits exactly, because doubles hold
			// integers up to 2^53.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UtcSeconds_u on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastSyncServerTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			ulong ret = obj.LastSyncServerTime;
			// The ulong is pushed as a tolua uint64 value, so values above long.MaxValue stay
			// unsigned and exact.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastSyncServerTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimeZoneOffsetTicks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			long ret = obj.TimeZoneOffsetTicks;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeZoneOffsetTicks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalTimeSeconds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			long ret = obj.LocalTimeSeconds;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalTimeSeconds on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TimeZoneOffsetValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			int ret = obj.TimeZoneOffsetValue;
			// The int is pushed with lua_pushinteger, so Lua receives an integer and not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeZoneOffsetValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NetworkState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			ZalnoRel.NetWorkState ret = obj.NetworkState;
			// ToLua.Push on the enum hands Lua its wrapped enum object and not a bare number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NetworkState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastSyncServerTime(IntPtr L)
	{
		object o = null;

		try
		{
			// The instance is read from position 1 and the new value from position 2, which
			// matches the order Lua uses for a property assignment on an instance.
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MServerTimeMgr obj = (ZalnoRel.MServerTimeMgr)o;
			// The value must convert to an unsigned 64-bit integer, or a Lua error is raised
			// before the property is changed.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.LastSyncServerTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastSyncServerTime on a nil value");
		}
	}
}
