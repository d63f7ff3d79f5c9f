/*
 * Registers four Lua functions in the MScreenCapture table, each forwarding to the static method
 * of the same name on ZalnoRel.MScreenCapture. Each callback converts its Lua arguments to C#
 * types and then makes the call. None of them returns a value to Lua, so a captured Texture2D can
 * reach Lua only through the callback it passed in. Any C# exception thrown during conversion or
 * the call is turned into a Lua error and not left to unwind through the native caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZalnoRel.MScreenCapture to Lua as the static table MScreenCapture; each callback reads
/// its arguments by stack position, so argument order in Lua must match the checks below.
/// </summary>
public class ZalnoRel_MScreenCaptureWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction calls must sit between BeginStaticLibs and EndStaticLibs, and the string
		// keys are the names Lua code calls, so renaming one breaks existing Lua callers.
		L.BeginStaticLibs("MScreenCapture");
		L.RegFunction("TakeScreenShotFromScreenSize", TakeScreenShotFromScreenSize);
		L.RegFunction("TakeScreenShot", TakeScreenShot);
		L.RegFunction("TakeScreenShotWithRatio", TakeScreenShotWithRatio);
		L.RegFunction("ShareSDKImg", ShareSDKImg);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks the method as usable as a native Lua callback, which ahead-of-time compiled Unity
	/// platforms need when a static C# method is handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakeScreenShotFromScreenSize(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed; a missing or extra argument raises a Lua error
			// before anything is captured.
			ToLua.CheckArgsCount(L, 1);
			// Converts the Lua function at position 1 into an Action<Texture2D> delegate that the
			// capture code can invoke later.
			System.Action<UnityEngine.Texture2D> arg0 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 1);
			ZalnoRel.MScreenCapture.TakeScreenShotFromScreenSize(arg0);
			// The return value is the count of results pushed onto the Lua stack, here zero.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakeScreenShot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 1);
			System.Action<UnityEngine.Texture2D> arg1 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 2);
			ZalnoRel.MScreenCapture.TakeScreenShot(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakeScreenShotWithRatio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The Lua number arrives as a double and is narrowed to float, so precision beyond
			// float's is lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			System.Action<UnityEngine.Texture2D> arg2 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 3);
			ZalnoRel.MScreenCapture.TakeScreenShotWithRatio(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShareSDKImg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the overload: three arguments call the three-parameter
			// ShareSDKImg, four add a trailing int.
			if (count == 3)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				string arg1 = ToLua.CheckString(L, 2);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				ZalnoRel.MScreenCapture.ShareSDKImg(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
				string arg1 = ToLua.CheckString(L, 2);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				// The cast truncates toward zero, so a Lua value of 2.7 is passed as 2.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				ZalnoRel.MScreenCapture.ShareSDKImg(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Any other count, such as 2 or 5, matches no overload and raises a Lua error with
			// this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MScreenCapture.ShareSDKImg");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
