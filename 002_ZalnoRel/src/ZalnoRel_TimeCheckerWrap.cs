/*
 * ToLua binding that exposes TimeChecker to Lua as New, Start and IsBeyondGivenTime. Each callback
 * reads its arguments from the Lua stack, calls the C# member, pushes any result and returns how
 * many values it pushed. Overloads are chosen by argument count and type, and toluaL_exception
 * turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class ZalnoRel_TimeCheckerWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ZalnoRel.TimeChecker), typeof(object), null);
        L.RegFunction("Start", Start);
        L.RegFunction("IsBeyondGivenTime", IsBeyondGivenTime);
        L.RegFunction("New", _CreateZalnoRel_TimeChecker);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as called from native Lua code, which AOT builds such
    /// as IL2CPP need for static callbacks.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_TimeChecker(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // lua_gettop gives the argument count. Zero calls the parameterless constructor, which
            // leaves a zero-second threshold.
            if (count == 0)
            {
                ZalnoRel.TimeChecker obj = new ZalnoRel.TimeChecker();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<int>(L, 1))
            {
                int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
                ZalnoRel.TimeChecker obj = new ZalnoRel.TimeChecker(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1 && TypeChecker.CheckTypes<long>(L, 1))
            {
                long arg0 = LuaDLL.tolua_toint64(L, 1);
                ZalnoRel.TimeChecker obj = new ZalnoRel.TimeChecker(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Any other argument list raises a Lua error through luaL_throw with this message.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.TimeChecker.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Start(IntPtr L)
    {
        try
        {
            // Lua method calls pass the TimeChecker itself as argument 1, so Start takes exactly
            // that one value.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.TimeChecker obj = (ZalnoRel.TimeChecker)ToLua.CheckObject<ZalnoRel.TimeChecker>(L, 1);
            obj.Start();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsBeyondGivenTime(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // A count of 1 is the receiver alone, so the stored threshold is used. A count of 2
            // adds the seconds in position 2.
            if (count == 1)
            {
                ZalnoRel.TimeChecker obj = (ZalnoRel.TimeChecker)ToLua.CheckObject<ZalnoRel.TimeChecker>(L, 1);
                bool ret = obj.IsBeyondGivenTime();
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
            {
                ZalnoRel.TimeChecker obj = (ZalnoRel.TimeChecker)ToLua.CheckObject<ZalnoRel.TimeChecker>(L, 1);
                int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
                bool ret = obj.IsBeyondGivenTime(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<long>(L, 2))
            {
                ZalnoRel.TimeChecker obj = (ZalnoRel.TimeChecker)ToLua.CheckObject<ZalnoRel.TimeChecker>(L, 1);
                long arg0 = LuaDLL.tolua_toint64(L, 2);
                bool ret = obj.IsBeyondGivenTime(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.TimeChecker.IsBeyondGivenTime");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
