/*
 * Exposes the permission-result enum to Lua scripts. Register builds a Lua enum table whose five
 * names are read-only fields backed by getter callbacks, and adds an IntToEnum converter. It then
 * installs CheckType and Push as the generic type-check and push hooks, so other bindings marshal
 * this enum through them.
 */
using System;
using LuaInterface;

public class SDKLib_SDKInterface_EDevicePermissionResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SDKLib.SDKInterface.EDevicePermissionResult));
		// Passing null as the setter makes each name read-only from Lua; every getter pushes one
		// constant and returns 1, the count of Lua results.
		L.RegVar("None", get_None, null);
		L.RegVar("Authorized", get_Authorized, null);
		L.RegVar("Denied", get_Denied, null);
		L.RegVar("NotDetermined", get_NotDetermined, null);
		L.RegVar("DeniedAndNoAsk", get_DeniedAndNoAsk, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigning these static hooks lets generic ToLua marshalling code check and push this
		// enum without naming this wrapper.
		TypeTraits<SDKLib.SDKInterface.EDevicePermissionResult>.Check = CheckType;
		StackTraits<SDKLib.SDKInterface.EDevicePermissionResult>.Push = Push;
	}

	static void Push(IntPtr L, SDKLib.SDKInterface.EDevicePermissionResult arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SDKLib.SDKInterface.EDevicePermissionResult), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionResult.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Authorized(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionResult.Authorized);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Denied(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionResult.Denied);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NotDetermined(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionResult.NotDetermined);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeniedAndNoAsk(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionResult.DeniedAndNoAsk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double that the int cast truncates toward zero, so 3.9 becomes 3;
		// a non-numeric argument reads as 0.
		SDKLib.SDKInterface.EDevicePermissionResult arg0 = (SDKLib.SDKInterface.EDevicePermissionResult)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
