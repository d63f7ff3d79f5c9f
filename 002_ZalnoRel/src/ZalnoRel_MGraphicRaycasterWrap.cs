/*
 * Binds MGraphicRaycaster into ToLua so Lua can compare instances, read the event camera, and read
 * or write the blocking mask. Register maps each Lua name to a static callback. Each callback
 * reads its arguments from the Lua stack, calls the C# member, and pushes any result. It returns
 * how many values it pushed, or raises a Lua error.
 */
using System;
using LuaInterface;
using ZalnoRel;
using UnityEngine;

public class ZalnoRel_MGraphicRaycasterWrap
{
    public static void Register(LuaState L)
    {
        // Naming GraphicRaycaster as the base registers this class as its subclass on the Lua
        // side.
        L.BeginClass(typeof(MGraphicRaycaster), typeof(UnityEngine.UI.GraphicRaycaster), null);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // A null setter leaves eventCamera read-only from Lua, while BlockingMask gets both
        // accessors.
        L.RegVar("eventCamera", get_eventCamera, null);
        L.RegVar("BlockingMask", get_BlockingMask, set_BlockingMask);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both values are cast to UnityEngine.Object so Unity's overloaded == runs, which
            // treats a destroyed object as equal to null; a non-Unity argument fails the cast and
            // becomes a Lua error.
            bool result = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_eventCamera(IntPtr L)
    {
        // o starts as null so the catch block can pass it even when ToObject throws before
        // assigning it.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MGraphicRaycaster obj = (MGraphicRaycaster)o;
            Camera ret = obj.eventCamera;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventCamera on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BlockingMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MGraphicRaycaster obj = (MGraphicRaycaster)o;
            LayerMask ret = obj.BlockingMask;
            ToLua.PushLayerMask(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockingMask on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BlockingMask(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MGraphicRaycaster obj = (MGraphicRaycaster)o;
            // Slot 1 is the raycaster and slot 2 is the new mask; nothing is pushed, so the count
            // is 0.
            LayerMask arg0 = ToLua.ToLayerMask(L, 2);
            obj.BlockingMask = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlockingMask on a nil value");
        }
    }
}
