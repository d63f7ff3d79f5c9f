/*
 * Publishes a static Lua table named MTracker whose functions forward directly to static methods
 * of ZalnoRel.MTracker. Because there is no instance, there is no self argument and no
 * constructor. Eight entries take exactly one string and return nothing; three take no arguments
 * and return one string. Every entry checks its argument count first, so a call with extra or
 * missing arguments fails before the C# method runs, and any exception from that method becomes a
 * Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MTrackerWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs makes MTracker a plain table of functions rather than a class. Calls
		// therefore use dot syntax, such as MTracker.TrackEvent(name), and pass no self.
		L.BeginStaticLibs("MTracker");
		L.RegFunction("TrackEvent", TrackEvent);
		L.RegFunction("TrackPurchaseCpmplete", TrackPurchaseCpmplete);
		L.RegFunction("TrackAddCallbackParameter", TrackAddCallbackParameter);
		L.RegFunction("TrackAddPartnerParameter", TrackAddPartnerParameter);
		L.RegFunction("SetPushToken", SetPushToken);
		L.RegFunction("OperaterSessionPartnerParameter", OperaterSessionPartnerParameter);
		L.RegFunction("OperaterSessionCallbackParameter", OperaterSessionCallbackParameter);
		L.RegFunction("TrackAdRevenue", TrackAdRevenue);
		L.RegFunction("GetAdid", GetAdid);
		L.RegFunction("GetAttribution", GetAttribution);
		L.RegFunction("GetIdfa", GetIdfa);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Exactly one value is allowed. MTracker:TrackEvent(name) with a colon also passes the table,
	/// which makes two values and fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString validates index 1 as a string before the C# method runs, so a wrong
			// argument type never reaches ZalnoRel.MTracker.
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.TrackEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackPurchaseCpmplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.TrackPurchaseCpmplete(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackAddCallbackParameter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.TrackAddCallbackParameter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackAddPartnerParameter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.TrackAddPartnerParameter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPushToken(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.SetPushToken(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OperaterSessionPartnerParameter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.OperaterSessionPartnerParameter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OperaterSessionCallbackParameter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.OperaterSessionCallbackParameter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrackAdRevenue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MTracker.TrackAdRevenue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAdid(IntPtr L)
	{
		try
		{
			// Zero arguments are required. Even an explicit nil, as in MTracker.GetAdid(nil),
			// counts as one stack value and raises an error.
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MTracker.GetAdid();
			// The returned string is pushed as the call's single result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetAttribution, like GetAdid and GetIdfa, returns one string and reads nothing from the
	/// stack after the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttribution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MTracker.GetAttribution();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIdfa(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MTracker.GetIdfa();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
