/*
 * Binds the MonoBehaviour component MPostGrabRTForBg to Lua. From Lua you can start a screen
 * capture into a RawImage, stop it, read the CaptureScreenRT render texture, and compare two
 * instances with ==. Registering __eq sends Lua equality through Unity's object comparison instead
 * of raw userdata identity.
 */
using System;
using LuaInterface;

public class ZalnoRel_MPostGrabRTForBgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZalnoRel.MPostGrabRTForBg), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetCapatureScreenForBg", SetCapatureScreenForBg);
		L.RegFunction("StopCapatureScreenForBg", StopCapatureScreenForBg);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("CaptureScreenRT", get_CaptureScreenRT, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCapatureScreenForBg(IntPtr L)
	{
		try
		{
			// Slot 1 is the component and slot 2 the RawImage. Lua looks the methods up by these
			// exact registered strings, spelling included.
			ToLua.CheckArgsCount(L, 2);
			ZalnoRel.MPostGrabRTForBg obj = (ZalnoRel.MPostGrabRTForBg)ToLua.CheckObject<ZalnoRel.MPostGrabRTForBg>(L, 1);
			UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
			obj.SetCapatureScreenForBg(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopCapatureScreenForBg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ZalnoRel.MPostGrabRTForBg obj = (ZalnoRel.MPostGrabRTForBg)ToLua.CheckObject<ZalnoRel.MPostGrabRTForBg>(L, 1);
			obj.StopCapatureScreenForBg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, which also treats a destroyed object as
			// equal to null. ToObject is unchecked, so a non-Object value fails on the cast and
			// becomes a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CaptureScreenRT(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZalnoRel.MPostGrabRTForBg obj = (ZalnoRel.MPostGrabRTForBg)o;
			UnityEngine.RenderTexture ret = obj.CaptureScreenRT;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CaptureScreenRT on a nil value");
		}
	}
}
