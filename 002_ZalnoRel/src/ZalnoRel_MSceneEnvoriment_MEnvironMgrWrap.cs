/*
 * Exposes the environment manager MEnvironMgr to Lua scripts through ToLua. Register builds a Lua
 * class table whose entries point at the static callbacks below. Each callback reads its arguments
 * off the Lua stack, checks their count and types, calls the matching C# member and pushes the
 * result back. Instance members expect the manager object in stack slot 1, as a colon call
 * supplies it, while static members take their first argument from slot 1. Every callback returns
 * how many values it pushed and hands any C# exception to toluaL_exception, so it surfaces as a
 * Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_MSceneEnvoriment_MEnvironMgrWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table with System.Object as its base. Every RegFunction and
		// RegVar call that follows lands in that table until EndClass closes it, so new entries
		// have to go between the two calls.
		L.BeginClass(typeof(ZalnoRel.MSceneEnvoriment.MEnvironMgr), typeof(System.Object));
		L.RegFunction("GetNameByPeriodType", GetNameByPeriodType);
		L.RegFunction("GetNameByWeatherType", GetNameByWeatherType);
		L.RegFunction("GetNameByTemperature", GetNameByTemperature);
		L.RegFunction("GetCurPeriodTypeName", GetCurPeriodTypeName);
		L.RegFunction("GetCurWeatherTypeName", GetCurWeatherTypeName);
		L.RegFunction("GetCurTemperatureStateName", GetCurTemperatureStateName);
		L.RegFunction("IsHasDayData", IsHasDayData);
		L.RegFunction("OnSceneLoaded", OnSceneLoaded);
		L.RegFunction("OnLeaveScene", OnLeaveScene);
		L.RegFunction("GetPeriodType", GetPeriodType);
		L.RegFunction("GetCurDayPeriodData", GetCurDayPeriodData);
		L.RegFunction("GetCurDay", GetCurDay);
		L.RegFunction("GetHourDisplay", GetHourDisplay);
		L.RegFunction("GetCurHour", GetCurHour);
		L.RegFunction("UpdateTypeData", UpdateTypeData);
		L.RegFunction("RemoveUpdateCallback", RemoveUpdateCallback);
		// New is the constructor as Lua sees it, and __tostring is the metamethod Lua uses when a
		// script calls tostring on a manager object.
		L.RegFunction("New", _CreateZalnoRel_MSceneEnvoriment_MEnvironMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property is registered with a getter and a null setter, so Lua gets no setter for
		// any of them. DATA_PATH_FORMAT is static, while the other three read from the instance in
		// slot 1.
		L.RegVar("DATA_PATH_FORMAT", get_DATA_PATH_FORMAT, null);
		L.RegVar("CurTemperature", get_CurTemperature, null);
		L.RegVar("CurWeatherType", get_CurWeatherType, null);
		L.RegVar("CurPeriodType", get_CurPeriodType, null);
		L.EndClass();
	}

     [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MSceneEnvoriment_MEnvironMgr(IntPtr L)
    {
        try
        {
            // Only the parameterless constructor is bound, so any argument, including an explicit
            // nil, falls through to the throw below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = new ZalnoRel.MSceneEnvoriment.MEnvironMgr();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MSceneEnvoriment.MEnvironMgr.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }        
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNameByPeriodType(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Overloads are tried in order. A value that passes the int check goes to the int
            // overload, a value that passes the MPeriodType check goes to the enum overload, and
            // anything else, or a count other than 1, reaches the throw.
            if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
            {
                // Lua hands back a double, and the C# cast truncates toward zero, so 2.9 becomes 2
                // before the call.
                int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
                string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetNameByPeriodType(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<ZalnoRel.MSceneEnvoriment.MPeriodType>(L, 1))
            {
                ZalnoRel.MSceneEnvoriment.MPeriodType arg0 = (ZalnoRel.MSceneEnvoriment.MPeriodType)ToLua.ToObject(L, 1);
                string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetNameByPeriodType(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetNameByPeriodType");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNameByWeatherType(IntPtr L)
    {
        try
        {
            // There is a single overload here, so there is no type dispatch as in
            // GetNameByPeriodType. A wrong count or a value that is not an MWeatherType raises a
            // Lua error.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MWeatherType arg0 = (ZalnoRel.MSceneEnvoriment.MWeatherType)ToLua.CheckObject(L, 1, typeof(ZalnoRel.MSceneEnvoriment.MWeatherType));
            string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetNameByWeatherType(arg0);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNameByTemperature(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // luaL_checknumber raises a Lua error for a value that is not a number. The double it
            // returns is then truncated to Int32.
            System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
            string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetNameByTemperature(arg0);
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }    

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurPeriodTypeName(IntPtr L)
    {
        try
        {
            // A count of 1 means the receiver alone, as in mgr:GetCurPeriodTypeName().
            // CheckObject<MEnvironMgr> raises a Lua error if slot 1 does not hold a manager.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            string o = obj.GetCurPeriodTypeName();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurWeatherTypeName(IntPtr L)
    {
        try
        {
            // This uses the same receiver-only check as GetCurPeriodTypeName, because the method
            // takes no arguments of its own.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            string o = obj.GetCurWeatherTypeName();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
	
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurTemperatureStateName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            string o = obj.GetCurTemperatureStateName();
            LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsHasDayData(IntPtr L)
    {
        try
        {
            // The receiver-only pattern repeats here, but the result goes back as a Lua boolean
            // instead of a string.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            System.Boolean o = obj.IsHasDayData();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnSceneLoaded(IntPtr L)
    {
        try
        {
            // Two slots are expected: the receiver, and a scene number that is read as a double
            // and cast to UInt32 before the call.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.OnSceneLoaded(arg0);
            // This returns 0 because the C# method is void and nothing was pushed, so the Lua call
            // yields no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnLeaveScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            obj.OnLeaveScene();
            // As with OnSceneLoaded, nothing is pushed back.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetPeriodType(IntPtr L)
    {
        try
        {
            // GetPeriodType is static, so a colon call on a manager adds the receiver as a second
            // slot and fails this count check.
            ToLua.CheckArgsCount(L, 1);
            System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
            ZalnoRel.MSceneEnvoriment.MPeriodType o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetPeriodType(arg0);
            // ToLua.Push sends back the MPeriodType result the same way the MPeriodType wrapper
            // pushes its named constants.
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
	
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurDayPeriodData(IntPtr L)
    {
        try
        {
            // This is static. Slot 1 must hold an EnvironmentWeatherTable row and slot 2 an
            // MPeriodType, and each checked read raises a Lua error on a mismatch.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.EnvironmentWeatherTable.RowData arg0 = (ZalnoRel.EnvironmentWeatherTable.RowData)ToLua.CheckObject<ZalnoRel.EnvironmentWeatherTable.RowData>(L, 1);
            ZalnoRel.MSceneEnvoriment.MPeriodType arg1 = (ZalnoRel.MSceneEnvoriment.MPeriodType)ToLua.CheckObject(L, 2, typeof(ZalnoRel.MSceneEnvoriment.MPeriodType));
            MoonCommonLib.MSeqList<System.Int32> o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetCurDayPeriodData(arg0, arg1);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurDay(IntPtr L)
    {
        try
        {
            // The function takes no arguments at all, so calling it with a colon on a manager
            // object fails the count check.
            ToLua.CheckArgsCount(L, 0);
            System.Int32 o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetCurDay();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHourDisplay(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The overload is chosen by argument count only. Zero calls the parameterless version,
            // one calls the int version, where luaL_checknumber rejects a non-number, and two or
            // more reach the throw.
            if (count == 0)
            {
                string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetHourDisplay();
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            else if (count == 1)
            {
                System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
                string o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetHourDisplay(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetHourDisplay");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }	
	
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurHour(IntPtr L)
    {
        try
        {
            // This uses the same count-based dispatch as GetHourDisplay, but the result is pushed
            // as an integer instead of a string.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                System.Int32 o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetCurHour();
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            else if (count == 1)
            {
                System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
                System.Int32 o = ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetCurHour(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MSceneEnvoriment.MEnvironMgr.GetCurHour");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateTypeData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            // Slot 2 is read through a checking call as the boolean flag and is passed unchanged
            // to UpdateTypeData.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.UpdateTypeData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveUpdateCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)ToLua.CheckObject<ZalnoRel.MSceneEnvoriment.MEnvironMgr>(L, 1);
            obj.RemoveUpdateCallback();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DATA_PATH_FORMAT(IntPtr L)
    {
        try
        {
            // The value is static, so slot 1 is never read and the getter does not depend on what
            // receiver, if any, was passed.
            LuaDLL.lua_pushstring(L, ZalnoRel.MSceneEnvoriment.MEnvironMgr.DATA_PATH_FORMAT);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurTemperature(IntPtr L)
    {
		// o is declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message. If slot 1 is nil, o stays null,
		// reading the property throws, and that exception goes out with o still null.
		object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // This is a plain cast, not a checked read. A value in slot 1 that is not a manager
            // throws InvalidCastException, which the catch below turns into a Lua error.
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)o;
            System.Int32 ret = obj.CurTemperature;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurTemperature on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurWeatherType(IntPtr L)
    {
		// This follows the same pattern as get_CurTemperature, but the enum result goes back
		// through ToLua.Push instead of as an integer.
		object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)o;
            ZalnoRel.MSceneEnvoriment.MWeatherType ret = obj.CurWeatherType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeatherType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurPeriodType(IntPtr L)
    {
		// This follows the same pattern again. If the receiver is nil or of the wrong type, the
		// catch receives o and the CurPeriodType nil-index text.
		object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MSceneEnvoriment.MEnvironMgr obj = (ZalnoRel.MSceneEnvoriment.MEnvironMgr)o;
            ZalnoRel.MSceneEnvoriment.MPeriodType ret = obj.CurPeriodType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurPeriodType on a nil value");
        }
    }
}
