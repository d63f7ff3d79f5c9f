/*
 * Exposes MapEffectObj to Lua through tolua: Register binds Init, a New constructor and getter and
 * setter pairs for the two IDs, the two RawImage references and the play time. Every callback
 * reads from the Lua stack, works on the C# object and returns the number of values pushed, and
 * any exception becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class ZalnoRel_MapEffectObjWrap
{
    public static void Register(LuaState L)
    {
        // Members register only between BeginClass and EndClass.
        L.BeginClass(typeof(ZalnoRel.MapEffectObj), typeof(object), null);
        L.RegFunction("Init", Init);
        // Lua gets New as the constructor, and __tostring routes Lua's tostring through
        // ToLua.op_ToString.
        L.RegFunction("New", _CreateZalnoRel_MapEffectObj);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("effectId", get_effectId, set_effectId);
        L.RegVar("mnEffectId", get_mnEffectId, set_mnEffectId);
        L.RegVar("rawImg", get_rawImg, set_rawImg);
        L.RegVar("mnRawImg", get_mnRawImg, set_mnRawImg);
        L.RegVar("playTime", get_playTime, set_playTime);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MapEffectObj(IntPtr L)
    {
        try
        {
            // Only New with no arguments builds an object; any argument raises a Lua error.
            if (LuaDLL.lua_gettop(L) == 0)
            {
                ToLua.PushObject(L, new ZalnoRel.MapEffectObj());
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MapEffectObj.New");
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
            // Init takes only self, passed as argument 1 by Lua's method syntax, and CheckObject
            // rejects any other type.
            ToLua.CheckArgsCount(L, 1);
            var self = ToLua.CheckObject<ZalnoRel.MapEffectObj>(L, 1);
            self.Init();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_effectId(IntPtr L)
    {
        // o sits outside the try so the catch can report a nil receiver with the index message.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // Integer fields go out with lua_pushinteger, unlike the float playTime, which uses
            // lua_pushnumber.
            LuaDLL.lua_pushinteger(L, self.effectId);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mnEffectId(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            LuaDLL.lua_pushinteger(L, self.mnEffectId);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mnEffectId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_rawImg(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // Casting to UnityEngine.Object selects the Push overload for Unity objects.
            ToLua.Push(L, (UnityEngine.Object)self.rawImg);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImg on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mnRawImg(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            ToLua.Push(L, (UnityEngine.Object)self.mnRawImg);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mnRawImg on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_playTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // playTime starts at -1 until something assigns it, so Lua can read -1 here.
            LuaDLL.lua_pushnumber(L, self.playTime);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_effectId(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // The Lua double is cast to int, which truncates toward zero: 3.7 becomes 3 and -3.7
            // becomes -3.
            self.effectId = (int)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mnEffectId(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            self.mnEffectId = (int)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mnEffectId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_rawImg(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // CheckObject requires a RawImage at position 2, and any other type raises a Lua
            // error.
            self.rawImg = ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index rawImg on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mnRawImg(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // Same RawImage check as rawImg.
            self.mnRawImg = ToLua.CheckObject<UnityEngine.UI.RawImage>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mnRawImg on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_playTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            var self = (ZalnoRel.MapEffectObj)o;
            // A non-number raises a Lua error, and the double is narrowed to float.
            self.playTime = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playTime on a nil value");
        }
    }
}
