/*
 * Publishes the MPeriodType enum to Lua as a table of read-only members plus an IntToEnum
 * converter. It also places a type check and a push routine for this enum into ToLua's generic
 * TypeTraits and StackTraits slots.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneEnvoriment_MPeriodTypeWrap
{
	public static void Register(LuaState L)
	{
        L.BeginEnum(typeof(ZalnoRel.MSceneEnvoriment.MPeriodType));
        L.RegVar("None", get_None, null);
        L.RegVar("Morning", get_Morning, null);
        L.RegVar("Afternoon", get_Afternoon, null);
        L.RegVar("Evening", get_Evening, null);
        L.RegVar("LateNight", get_LateNight, null);
        L.RegVar("ENum", get_ENum, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // Filling these slots routes generic checks and pushes of MPeriodType to the CheckType and
        // Push methods below.
        TypeTraits<ZalnoRel.MSceneEnvoriment.MPeriodType>.Check = CheckType;
        StackTraits<ZalnoRel.MSceneEnvoriment.MPeriodType>.Push = Push;
	}

	static void Push(IntPtr L, ZalnoRel.MSceneEnvoriment.MPeriodType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(ZalnoRel.MSceneEnvoriment.MPeriodType), L, pos);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_None(IntPtr L)
    {
        // Each getter pushes one constant and returns 1, the number of values pushed.
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.None);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Morning(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.Morning);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Afternoon(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.Afternoon);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Evening(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.Evening);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LateNight(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.LateNight);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ENum(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MSceneEnvoriment.MPeriodType.ENum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields 0 for a value that is not a number, the double is truncated, and the
        // C# cast to the enum accepts any int. For example, IntToEnum(42.8) gives an MPeriodType
        // holding 42, whether or not a member has that value.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        ZalnoRel.MSceneEnvoriment.MPeriodType o = (ZalnoRel.MSceneEnvoriment.MPeriodType)arg0;
        ToLua.Push(L, o);
        return 1;
    }

}
