/*
 * Exposes MUICameraRTFuture to Lua through ToLua. Register declares the class with System.Object
 * as its base, binds each method to a static callback, and exposes RTCamera and NeedUpdate as
 * read-only fields. Each callback reads its receiver and arguments from the Lua stack and calls
 * the C# member. It returns how many values it pushed back, and any exception is turned into a Lua
 * error by toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ZalnoRel_MUICameraRTFutureWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations. Every RegFunction and RegVar between
        // them is attached to this type's Lua table.
        L.BeginClass(typeof(ZalnoRel.MUICameraRTFuture), typeof(System.Object));
        L.RegFunction("Get", Get);
        L.RegFunction("Init", Init);
        L.RegFunction("SetNeedUpdate", SetNeedUpdate);
        L.RegFunction("Update", Update);
        L.RegFunction("Uninit", Uninit);
        L.RegFunction("Release", Release);
        L.RegFunction("Destory", Destory);
        // New maps to a constructor wrapper, and __tostring uses ToLua's shared string conversion.
        L.RegFunction("New", _CreateZalnoRel_MUICameraRTFuture);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Passing null as the setter leaves both properties readable but not assignable from Lua.
        L.RegVar("RTCamera", get_RTCamera, null);
        L.RegVar("NeedUpdate", get_NeedUpdate, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a native-callable Lua C function, which is how each
    /// of these callbacks is reached from Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MUICameraRTFuture(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments constructs an object. Any argument at all produces a
            // Lua error naming the ctor.
            if (count == 0)
            {
                ZalnoRel.MUICameraRTFuture obj = new ZalnoRel.MUICameraRTFuture();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MUICameraRTFuture.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Get(IntPtr L)
    {
        try
        {
            // The count includes the receiver at stack index 1, so Get takes exactly one value,
            // the object itself.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            obj.Get();
            return 0;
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
            ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            // Lua numbers arrive as double, and the cast to int truncates, so 20.9 becomes 20.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.Init(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetNeedUpdate(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The returned instance is the receiver itself, pushed back so Lua code can chain
            // calls.
            ZalnoRel.MUICameraRTFuture o = obj.SetNeedUpdate(arg0);
            ToLua.PushObject(L, o);
            return 1;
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
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            // Update returns no value to Lua, so the callback reports zero results.
            obj.Update();
            return 0;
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
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            obj.Uninit();
            return 0;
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
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            obj.Release();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Destory(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)ToLua.CheckObject<ZalnoRel.MUICameraRTFuture>(L, 1);
            // Destory runs with the spelling used by the C# method, and the Lua name matches it.
            obj.Destory();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RTCamera(IntPtr L)
    {
        object o = null;

        try
        {
            // Getters use ToObject instead of CheckObject. A nil receiver becomes null, and the
            // property access then throws into the catch block below.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)o;
            Camera ret = obj.RTCamera;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The receiver, which may be null, goes to the exception helper with a message for
            // indexing a nil value.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RTCamera on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_NeedUpdate(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICameraRTFuture obj = (ZalnoRel.MUICameraRTFuture)o;
            bool ret = obj.NeedUpdate;
            // The bool is pushed as a native Lua boolean rather than a boxed object.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedUpdate on a nil value");
        }
    }
}
