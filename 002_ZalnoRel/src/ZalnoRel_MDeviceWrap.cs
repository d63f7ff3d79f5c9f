/*
 * Exposes device and platform services to Lua as a static library named MDevice, with no receiver
 * on the stack. Each callback validates its arguments, forwards them to the matching static method
 * and pushes either nothing or exactly one result. The push call is chosen by the result's type:
 * booleans, integers and strings get direct pushes, while object and Rect results go through
 * ToLua.Push. The two permission calls accept either a Lua function or a delegate as the callback
 * and pick between them by checking argument types. Exceptions from the device side return to Lua
 * as errors.
 */
using System;
using LuaInterface;

public class ZalnoRel_MDeviceWrap
{
	public static void Register(LuaState L)
	{
		// Functions registered between BeginStaticLibs and EndStaticLibs become fields of the
		// MDevice table, so Lua calls them with a dot rather than a colon.
		L.BeginStaticLibs("MDevice");
		L.RegFunction("EnableSDKInterface", EnableSDKInterface);
		L.RegFunction("ResetGame", ResetGame);
		L.RegFunction("CallNativeVoidFunc", CallNativeVoidFunc);
		L.RegFunction("PlayFullScreenMovie", PlayFullScreenMovie);
		L.RegFunction("GetPlatType", GetPlatType);
		L.RegFunction("GetDeviceModel", GetDeviceModel);
		L.RegFunction("GetOperatingSystem", GetOperatingSystem);
		L.RegFunction("GetMemoryInfo", GetMemoryInfo);
		L.RegFunction("GetProvidersName", GetProvidersName);
		L.RegFunction("GetNetworkType", GetNetworkType);
		L.RegFunction("AvailableSystemVersion", AvailableSystemVersion);
		L.RegFunction("GetGraphicAPIVersion", GetGraphicAPIVersion);
		L.RegFunction("CallNativeReturnFunc", CallNativeReturnFunc);
		L.RegFunction("TryGetScreenScale", TryGetScreenScale);
		L.RegFunction("CheckPermissionByType", CheckPermissionByType);
		L.RegFunction("RequestPermissionByType", RequestPermissionByType);
		L.RegFunction("OpenSettingPermission", OpenSettingPermission);
		L.RegFunction("NativeToast", NativeToast);
		L.RegFunction("QuitApplication", QuitApplication);
		L.RegFunction("DumpLogcat", DumpLogcat);
		L.RegFunction("Vibrate", Vibrate);
		L.RegFunction("CancelVibrate", CancelVibrate);
		L.RegFunction("AllocMonoHeap", AllocMonoHeap);
		L.RegFunction("AllocJavaHeap", AllocJavaHeap);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Returns the device layer's boolean answer for the given name to Lua as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableSDKInterface(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = ZalnoRel.MDevice.EnableSDKInterface(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns nothing; a Lua caller that passes any value fails the count
	/// check before the reset runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MDevice.ResetGame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards only a name string and pushes nothing, unlike CallNativeReturnFunc, which pushes
	/// the returned object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallNativeVoidFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MDevice.CallNativeVoidFunc(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayFullScreenMovie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MDevice.PlayFullScreenMovie(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The platform type comes back as a plain integer; its meaning is defined by the device layer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlatType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = ZalnoRel.MDevice.GetPlatType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDeviceModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetDeviceModel();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOperatingSystem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetOperatingSystem();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMemoryInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetMemoryInfo();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetProvidersName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetProvidersName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNetworkType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetNetworkType();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The result is typed as object, so ToLua.Push decides at run time how it appears in Lua, and
	/// a null return reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AvailableSystemVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			object o = ZalnoRel.MDevice.AvailableSystemVersion(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGraphicAPIVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = ZalnoRel.MDevice.GetGraphicAPIVersion();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same object-result path as AvailableSystemVersion, so Lua receives whatever type
	/// the native call returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallNativeReturnFunc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			object o = ZalnoRel.MDevice.CallNativeReturnFunc(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes exactly one result, the rectangle itself; no separate success flag is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryGetScreenScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UnityEngine.Rect o = ZalnoRel.MDevice.TryGetScreenScale();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both branches need exactly two values: a permission type string and a callback. The Lua
	/// function test runs first, so a plain Lua function always takes the first branch. The
	/// delegate branch is reached only when the second value fails that test but passes the
	/// delegate type check. Any other shape raises an error naming the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPermissionByType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string, LuaInterface.LuaFunction>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
				ZalnoRel.MDevice.CheckPermissionByType(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.Action<string, string>>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.Action<string, string> arg1 = (System.Action<string, string>)ToLua.CheckDelegate<System.Action<string, string>>(L, 2);
				ZalnoRel.MDevice.CheckPermissionByType(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MDevice.CheckPermissionByType");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches exactly like CheckPermissionByType, with the same two-argument shapes, the same
	/// order of type tests and the same error for anything else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestPermissionByType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<string, LuaInterface.LuaFunction>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				LuaInterface.LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
				ZalnoRel.MDevice.RequestPermissionByType(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string, System.Action<string, string>>(L, 1))
			{
				string arg0 = ToLua.CheckString(L, 1);
				System.Action<string, string> arg1 = (System.Action<string, string>)ToLua.CheckDelegate<System.Action<string, string>>(L, 2);
				ZalnoRel.MDevice.RequestPermissionByType(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MDevice.RequestPermissionByType");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenSettingPermission(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MDevice.OpenSettingPermission();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NativeToast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MDevice.NativeToast(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitApplication(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MDevice.QuitApplication();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes whatever object the dump returns, through the same runtime-typed push used for the
	/// other object results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DumpLogcat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			object o = ZalnoRel.MDevice.DumpLogcat();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The first argument must be a Lua array of numbers, read as long values. The second is a
	/// number that the int cast truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Vibrate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long[] arg0 = ToLua.CheckNumberArray<long>(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			ZalnoRel.MDevice.Vibrate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No state is kept here, so calling this without a prior Vibrate still reaches the device
	/// layer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CancelVibrate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ZalnoRel.MDevice.CancelVibrate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string and forwards it unchanged; how the string is interpreted is left to the
	/// device layer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllocMonoHeap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MDevice.AllocMonoHeap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors AllocMonoHeap, with the same single-string argument and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllocJavaHeap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			ZalnoRel.MDevice.AllocJavaHeap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
