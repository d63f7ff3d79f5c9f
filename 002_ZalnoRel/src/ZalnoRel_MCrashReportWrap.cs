/*
 * Publishes the crash report calls as a static Lua library named MCrashReport, so Lua calls them
 * without an instance and each argument count covers only the real arguments. Each callback checks
 * the exact count, reads each argument as a string, forwards it to the static method and returns
 * zero results. A wrong count or a non-string value raises a Lua error, and exceptions from the
 * crash report side come back as Lua errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MCrashReportWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs bracket the registrations so that each RegFunction
		// lands in the MCrashReport library table.
		L.BeginStaticLibs("MCrashReport");
		L.RegFunction("SetUserId", SetUserId);
		L.RegFunction("SetScene", SetScene);
		L.RegFunction("SetAppVersion", SetAppVersion);
		L.RegFunction("AddSceneData", AddSceneData);
		L.RegFunction("TestCrash", TestCrash);
		L.RegFunction("BuglySetCrashFilter", BuglySetCrashFilter);
		L.RegFunction("BuglySetCrashRegularFilter", BuglySetCrashRegularFilter);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUserId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.SetUserId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.SetScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAppVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.SetAppVersion(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSceneData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.AddSceneData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments, so any value passed from Lua fails the count check before the test crash
	/// is requested.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TestCrash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MCrashReport.TestCrash();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuglySetCrashFilter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.BuglySetCrashFilter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as BuglySetCrashFilter: one string, forwarded unchanged, with no result pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuglySetCrashRegularFilter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MCrashReport.BuglySetCrashRegularFilter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
