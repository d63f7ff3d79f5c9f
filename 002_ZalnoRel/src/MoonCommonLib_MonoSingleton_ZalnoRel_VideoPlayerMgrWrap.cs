/*
 * Exposes MonoSingleton<ZalnoRel.VideoPlayerMgr> to Lua as a MonoBehaviour-derived class: Init and
 * Uninit run on the instance passed as self, Instance is a read-only static getter and
 * IsInitialized a read-only instance getter. Each callback checks its arguments, calls into C#,
 * pushes any result and returns how many values it pushed; a thrown exception is turned into a Lua
 * error.
 */
using System;
using LuaInterface;

public class MoonCommonLib_MonoSingleton_ZalnoRel_VideoPlayerMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>), typeof(UnityEngine.MonoBehaviour), "MonoSingleton_ZalnoRel_VideoPlayerMgr");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("IsInitialized", get_IsInitialized, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// A Lua method call passes self first, so exactly one argument, the instance, is
			// required; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr> obj = (MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>)ToLua.CheckObject<MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr> obj = (MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>)ToLua.CheckObject<MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>>(L, 1);
			obj.Uninit();
			// Nothing is pushed, so the Lua call returns no values.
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
			// Comparison goes through UnityEngine.Object's == operator, so a destroyed object
			// compares equal to a nil argument.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		object o = null;

		try
		{
			// o is kept outside the try so that, when it is nil, the error can say IsInitialized
			// was indexed on a nil value.
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr> obj = (MoonCommonLib.MonoSingleton<ZalnoRel.VideoPlayerMgr>)o;
			bool ret = obj.IsInitialized;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInitialized on a nil value");
		}
	}
}
