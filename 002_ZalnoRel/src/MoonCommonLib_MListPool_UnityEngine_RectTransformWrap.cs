/*
 * Exposes MListPool<RectTransform> to Lua as a static library named MListPool`1 with Get and
 * Release. Each callback checks its argument count, calls the pool and returns how many values it
 * pushed onto the Lua stack.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MListPool_UnityEngine_RectTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("MListPool`1");
		L.RegFunction("Get", Get);
		L.RegFunction("Release", Release);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// Any C# exception is turned into a Lua error by toluaL_exception.
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.List<UnityEngine.RectTransform> o = MoonCommonLib.MListPool<UnityEngine.RectTransform>.Get();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 must be a List<RectTransform>; anything else raises a Lua error.
			System.Collections.Generic.List<UnityEngine.RectTransform> arg0 = (System.Collections.Generic.List<UnityEngine.RectTransform>)ToLua.CheckObject<System.Collections.Generic.List<UnityEngine.RectTransform>>(L, 1);
			MoonCommonLib.MListPool<UnityEngine.RectTransform>.Release(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
