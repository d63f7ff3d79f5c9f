/*
 * Publishes the static ZalnoRel.SpecialDeviceInfo as a Lua library table named SpecialDeviceInfo.
 * It has three functions and three read-only values for the safe area, device model name and
 * device level. Because there is no instance, arguments start at slot 1, and each wrapper converts
 * any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_SpecialDeviceInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SpecialDeviceInfo");
		L.RegFunction("SafeAreaIsFullscreen", SafeAreaIsFullscreen);
		L.RegFunction("onScreenResolutionChange", onScreenResolutionChange);
		L.RegFunction("UpdateRect", UpdateRect);
		L.RegVar("SafeArea", get_SafeArea, null);
		L.RegVar("DeviceModelName", get_DeviceModelName, null);
		L.RegVar("DeviceLevel", get_DeviceLevel, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SafeAreaIsFullscreen(IntPtr L)
	{
		try
		{
			// This takes no arguments, and passing any makes CheckArgsCount fail.
			ToLua.CheckArgsCount(L, 0);
			bool o = ZalnoRel.SpecialDeviceInfo.SafeAreaIsFullscreen();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onScreenResolutionChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The event argument must be an IEventArg object in slot 1.
			ZalnoRel.IEventArg arg0 = (ZalnoRel.IEventArg)ToLua.CheckObject<ZalnoRel.IEventArg>(L, 1);
			ZalnoRel.SpecialDeviceInfo.onScreenResolutionChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRect(IntPtr L)
	{
		try
		{
			// The stack size picks the overload: one argument calls UpdateRect(rect) and two call
			// UpdateRect(rect, Rect?). Zero, three or more arguments reach the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
				ZalnoRel.SpecialDeviceInfo.UpdateRect(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject<UnityEngine.RectTransform>(L, 1);
				// Slot 2 is read as a nullable Rect, matching the Rect? parameter of the
				// two-argument overload.
				UnityEngine.Rect? arg1 = ToLua.CheckNullable<UnityEngine.Rect>(L, 2);
				ZalnoRel.SpecialDeviceInfo.UpdateRect(arg0, arg1);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.SpecialDeviceInfo.UpdateRect");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SafeArea(IntPtr L)
	{
		try
		{
			// Each read of SafeArea queries the static property again, and this getter caches
			// nothing on the Lua side.
			ToLua.Push(L, ZalnoRel.SpecialDeviceInfo.SafeArea);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeviceModelName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, ZalnoRel.SpecialDeviceInfo.DeviceModelName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeviceLevel(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ZalnoRel.SpecialDeviceInfo.DeviceLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
