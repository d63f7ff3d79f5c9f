/*
 * Exposes the MUICameraRTManager singleton to Lua. Its Lua class inherits from the bound
 * MSingleton base. The camera creation calls hand back the new future as a Lua object, and Update
 * forwards the per-pass refresh. RTFutureList is readable but cannot be assigned from Lua. Each
 * callback follows the same pattern: check the stack, call, push results, and map exceptions to
 * Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class ZalnoRel_MUICameraRTManagerWrap
{
    public static void Register(LuaState L)
    {
        // Naming the generic singleton type as the base lets Lua reach members registered on it
        // through this class.
        L.BeginClass(typeof(ZalnoRel.MUICameraRTManager), typeof(MoonCommonLib.MSingleton<ZalnoRel.MUICameraRTManager>));
        L.RegFunction("CreateRTCamera", CreateRTCamera);
        L.RegFunction("CreateNpcRTCamera", CreateNpcRTCamera);
        L.RegFunction("Update", Update);
        L.RegFunction("New", _CreateZalnoRel_MUICameraRTManager);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("RTFutureList", get_RTFutureList, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MUICameraRTManager(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // A plain constructor call, so a manager made here is separate from whatever
                // instance the singleton base provides.
                ZalnoRel.MUICameraRTManager obj = new ZalnoRel.MUICameraRTManager();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUICameraRTManager.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateRTCamera(IntPtr L)
    {
        try
        {
            // Three values are required: the receiver, axisIndex and xIndex. Both numbers are
            // truncated to int.
            ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MUICameraRTManager obj = (ZalnoRel.MUICameraRTManager)ToLua.CheckObject<ZalnoRel.MUICameraRTManager>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            ZalnoRel.MUICameraRTFuture o = obj.CreateRTCamera(arg0, arg1);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateNpcRTCamera(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The overload is chosen by stack size. Four values mean receiver plus axisIndex,
            // xIndex and viewIndex. Five add an offset vector.
            if (count == 4)
            {
                ZalnoRel.MUICameraRTManager obj = (ZalnoRel.MUICameraRTManager)ToLua.CheckObject<ZalnoRel.MUICameraRTManager>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                // With no offset given, the zero vector is passed, matching the C# default
                // parameter.
                ZalnoRel.MUICameraNpcRTFuture o = obj.CreateNpcRTCamera(arg0, arg1, arg2, default(Vector3));
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 5)
            {
                ZalnoRel.MUICameraRTManager obj = (ZalnoRel.MUICameraRTManager)ToLua.CheckObject<ZalnoRel.MUICameraRTManager>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                // The fifth value is converted to a Vector3 for the camera offset.
                Vector3 arg3 = ToLua.ToVector3(L, 5);
                ZalnoRel.MUICameraNpcRTFuture o = obj.CreateNpcRTCamera(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                // Any other count, such as three or six values, raises a Lua error naming the
                // method.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MUICameraRTManager.CreateNpcRTCamera");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICameraRTManager obj = (ZalnoRel.MUICameraRTManager)ToLua.CheckObject<ZalnoRel.MUICameraRTManager>(L, 1);
            // Runs the manager's loop over futures whose NeedUpdate flag is set.
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RTFutureList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICameraRTManager obj = (ZalnoRel.MUICameraRTManager)o;
            List<ZalnoRel.MUICameraRTFuture> ret = obj.RTFutureList;
            // The list is pushed as a reference to the manager's own list object, and no copy is
            // made in this code.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RTFutureList on a nil value");
        }
    }
}
