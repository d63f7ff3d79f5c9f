/*
 * Publishes the MWeatherType enum to Lua as a table of read-only members, one getter per weather
 * state, plus an IntToEnum converter. Register also installs the CheckType and Push methods in
 * ToLua's generic per-type slots for MWeatherType. After that, argument checks elsewhere, such as
 * the CheckObject call in the MEnvironMgr wrapper's GetNameByWeatherType, have a registered type
 * to check against.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneEnvoriment_MWeatherTypeWrap
{
	public static void Register(LuaState L)
	{
        // Each RegVar binds a member name to its getter with no setter, so scripts can read the
        // constants but get no setter for them. A new enum member needs both a getter method and a
        // line here between BeginEnum and EndEnum.
        L.BeginEnum(typeof(ZalnoRel.MSceneEnvoriment.MWeatherType));
        L.RegVar("None", get_None, null);
        L.RegVar("Sunny", get_Sunny, null);
        L.RegVar("Cloudy", get_Cloudy, null);
        L.RegVar("Fog", get_Fog, null);
        L.RegVar("LightRain", get_LightRain, null);
        L.RegVar("HeavyRain", get_HeavyRain, null);
        L.RegVar("ThunderRain", get_ThunderRain, null);
        L.RegVar("LightSnow", get_LightSnow, null);
        L.RegVar("HeavySnow", get_HeavySnow, null);
        L.RegVar("Sandstorm", get_Sandstorm, null);
        L.RegVar("AfterRain", get_AfterRain, null);
        L.RegVar("AfterSnow", get_AfterSnow, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These assignments make generic MWeatherType checks and pushes go through CheckType and
        // Push below.
        TypeTraits<ZalnoRel.MSceneEnvoriment.MWeatherType>.Check = CheckType;
        StackTraits<ZalnoRel.MSceneEnvoriment.MWeatherType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MSceneEnvoriment.MWeatherType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
    {
        // This reports whether stack slot pos holds a value that TypeChecker.CheckEnumType accepts
        // as an MWeatherType.
        return TypeChecker.CheckEnumType(typeof(ZalnoRel.MSceneEnvoriment.MWeatherType), L, pos);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_None(IntPtr L)
    {
        // Every member getter pushes its constant through ToLua.Push and returns 1 for the one
        // value pushed.
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.None);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Sunny(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.Sunny);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Cloudy(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.Cloudy);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Fog(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.Fog);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LightRain(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.LightRain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeavyRain(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.HeavyRain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ThunderRain(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.ThunderRain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LightSnow(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.LightSnow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeavySnow(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.HeavySnow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Sandstorm(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.Sandstorm);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AfterRain(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.AfterRain);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AfterSnow(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MWeatherType.AfterSnow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // A non-number reads as 0 and a fractional value is truncated. The cast then accepts any
        // int, so IntToEnum(3.5) yields the MWeatherType with value 3, and out-of-range numbers
        // pass through unchanged.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        ZalnoRel.MSceneEnvoriment.MWeatherType o = (ZalnoRel.MSceneEnvoriment.MWeatherType)arg0;
        ToLua.Push(L, o);
        return 1;
    }

}
