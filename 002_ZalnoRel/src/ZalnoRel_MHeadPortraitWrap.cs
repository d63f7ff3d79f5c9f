/*
 * Binds MHeadPortrait into ToLua, registering it as a subclass of MSingleton<MHeadPortrait>. From
 * Lua, scripts can create an instance, call Init, read three index constants and read AllHeadData.
 * The constants are registered as literal numbers rather than read from the C# fields, so the Lua
 * values change only when this file changes.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using ZalnoRel;
using MoonCommonLib;

public class ZalnoRel_MHeadPortraitWrap
{
    public static void Register(LuaState L)
    {
        // The base is the closed generic singleton type, which is also where the class derives
        // from in C#.
        L.BeginClass(typeof(MHeadPortrait), typeof(MSingleton<MHeadPortrait>), null);
        L.RegFunction("Init", Init);
        L.RegFunction("New", _CreateZalnoRel_MHeadPortrait);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // These literals mirror FaceIndex, HairFrontIndex and HairBackIndex; if a C# value
        // changes, Lua keeps the old one.
        L.RegConstant("FaceIndex", 0);
        L.RegConstant("HairFrontIndex", 5);
        L.RegConstant("HairBackIndex", 1);
        // The null setter keeps AllHeadData read-only from Lua, matching its private setter in C#.
        L.RegVar("AllHeadData", get_AllHeadData, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MHeadPortrait(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // New accepts no arguments, and any argument at all takes the error branch.
            if (count == 0)
            {
                // This creates a fresh object with new and pushes it, rather than returning any
                // shared instance.
                MHeadPortrait obj = new MHeadPortrait();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MHeadPortrait.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MHeadPortrait obj = ToLua.CheckObject<MHeadPortrait>(L, 1);
            // Init's boolean result is pushed back, so Lua receives one return value.
            bool result = obj.Init();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AllHeadData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MHeadPortrait obj = (MHeadPortrait)o;
            Dictionary<string, MHeadData> ret = obj.AllHeadData;
            // The dictionary is pushed as a C# object reference, not copied into a Lua table.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllHeadData on a nil value");
        }
    }
}
