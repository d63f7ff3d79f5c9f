/*
 * Exposes the permission-type enum to Lua. Register opens an enum table, adds seven read-only
 * names and an IntToEnum function, closes the table, and then sets the TypeTraits and StackTraits
 * hooks for the type. Each getter is a native callback that pushes its constant and reports one
 * return value, and IntToEnum turns a Lua number into the enum.
 */
using System;
using LuaInterface;

public class SDKLib_SDKInterface_EDevicePermissionTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SDKLib.SDKInterface.EDevicePermissionType));
		// With a null setter, none of these names has a C# callback for assignment from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("Location", get_Location, null);
		L.RegVar("Notification", get_Notification, null);
		L.RegVar("Camera", get_Camera, null);
		L.RegVar("Photos", get_Photos, null);
		L.RegVar("Microphone", get_Microphone, null);
		L.RegVar("Network", get_Network, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Check delegates to TypeChecker.CheckEnumType and Push to ToLua.Push, so generic bindings
		// handling this type route through these two methods.
		TypeTraits<SDKLib.SDKInterface.EDevicePermissionType>.Check = CheckType;
		StackTraits<SDKLib.SDKInterface.EDevicePermissionType>.Push = Push;
	}

	static void Push(IntPtr L, SDKLib.SDKInterface.EDevicePermissionType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SDKLib.SDKInterface.EDevicePermissionType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the getter as a static callback invoked from native Lua code,
	/// which ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Location(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Location);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Notification(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Notification);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Camera(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Camera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Photos(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Photos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Microphone(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Microphone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Network(IntPtr L)
	{
		ToLua.Push(L, SDKLib.SDKInterface.EDevicePermissionType.Network);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double from Lua is truncated by the int cast and then cast straight to the enum,
		// e.g. 4.5 becomes 4.
		SDKLib.SDKInterface.EDevicePermissionType arg0 = (SDKLib.SDKInterface.EDevicePermissionType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, arg0);
		return 1;
	}
}
