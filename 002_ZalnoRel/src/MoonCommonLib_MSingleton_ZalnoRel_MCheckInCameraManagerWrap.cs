/*
 * Exposes MSingleton<MCheckInCameraManager> to Lua through static callbacks that Register attaches
 * to a LuaState. Lua code first reads the static singleton property to get the object, then calls
 * Init, Uninit or OnLogout on it, or reads IsInited. Each callback validates the receiver and
 * arguments on the Lua stack, forwards the call, and reports the number of values it pushed back.
 * C# exceptions raised anywhere in a call are turned into Lua errors.
 */
using System;
using LuaInterface;
using ZalnoRel;

/// <summary>
/// Binds MSingleton&lt;MCheckInCameraManager&gt; for Lua as
/// MSingleton_ZalnoRel_MCheckInCameraManager, with MBaseSingleton as its Lua parent.
/// </summary>
public class MoonCommonLib_MSingleton_ZalnoRel_MCheckInCameraManagerWrap
{
	public static void Register(LuaState L)
	{
		// The string is the name Lua code uses for this type; the C# generic name contains angle
		// brackets, which a Lua identifier cannot hold.
		L.BeginClass(typeof(MoonCommonLib.MSingleton<MCheckInCameraManager>), typeof(MoonCommonLib.MBaseSingleton), "MSingleton_ZalnoRel_MCheckInCameraManager");
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("singleton", get_singleton, null);
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);		
			// CheckObject raises a Lua error when slot 1 is not an
			// MSingleton<MCheckInCameraManager>, so a wrong receiver never reaches Init.
			MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>>(L, 1);
			bool o = obj.Init();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
            ToLua.CheckArgsCount(L, 1);		
			MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLogout(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>>(L, 1);
				obj.OnLogout();
				return 0;
			}
			else if (count == 2)
			{
				MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>)ToLua.CheckObject<MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.OnLogout(arg0);
				return 0;
			}
			// This line is reached with zero arguments or with three or more. For example,
			// obj:OnLogout(true, 1) leaves a stack top of 3 and ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>.OnLogout");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_singleton(IntPtr L)
	{
		try
		{
			// The static field is read directly, so no stack argument is checked, and the pushed
			// value depends only on the type argument.
			ToLua.PushObject(L, MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>.singleton);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager> obj = (MoonCommonLib.MSingleton<ZalnoRel.MCheckInCameraManager>)o;
			bool ret = obj.IsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
