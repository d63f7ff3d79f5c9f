/*
 * Publishes the static methods of ZalnoRel.MStatistics as a Lua table named MStatistics, so
 * scripts call them with dot syntax and no receiver. Every callback checks an exact argument
 * count, reads at most one string, forwards it to the matching static method and returns no values
 * to Lua. C# exceptions from those methods are caught and become Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MStatisticsWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs opens a plain library table rather than a class, so nothing here is
		// constructed and there is no self argument; EndStaticLibs closes it after the last
		// registration.
		L.BeginStaticLibs("MStatistics");
		L.RegFunction("DoStatistics", DoStatistics);
		L.RegFunction("GemSetUser", GemSetUser);
		L.RegFunction("GemAnalyseStart", GemAnalyseStart);
		L.RegFunction("GemAnalyseEnd", GemAnalyseEnd);
		L.RegFunction("GemDisconnectEvent", GemDisconnectEvent);
		L.RegFunction("GemLoadingEvent", GemLoadingEvent);
		L.RegFunction("GemPayEvent", GemPayEvent);
		L.RegFunction("GemDetectInTimeout", GemDetectInTimeout);
		L.RegFunction("AnalyticsSetUserProperty", AnalyticsSetUserProperty);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoStatistics(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, as in MStatistics.DoStatistics(s); a colon call
			// would add the table as a second argument and fail this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckString reads slot 1 as a C# string and raises a Lua error for values it cannot
			// convert.
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.DoStatistics(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemSetUser(IntPtr L)
	{
		try
		{
			// GemSetUser and the other one-string functions below follow the same
			// count-then-string pattern as DoStatistics.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.GemSetUser(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemAnalyseStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.GemAnalyseStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemAnalyseEnd(IntPtr L)
	{
		try
		{
			// A count of 0 makes any passed argument an error, so the call must be exactly
			// MStatistics.GemAnalyseEnd().
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MStatistics.GemAnalyseEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemDisconnectEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.GemDisconnectEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemLoadingEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.GemLoadingEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemPayEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.GemPayEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GemDetectInTimeout(IntPtr L)
	{
		try
		{
			// GemDetectInTimeout likewise accepts no arguments at all.
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MStatistics.GemDetectInTimeout();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnalyticsSetUserProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MStatistics.AnalyticsSetUserProperty(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
