/*
 * Binds the plain C# class MImageSetter into ToLua. Lua can construct it, attach it to an Image
 * with Init, detach it with Uninit, clear the sprite with ResetSprite, and request a sprite with
 * SetSpriteAsync. Img is exposed as read-only. No equality metamethod is registered, unlike the
 * Unity-derived wrappers.
 */
using System;
using LuaInterface;
using ZalnoRel;
using UnityEngine.UI;

public class ZalnoRel_MImageSetterWrap
{
    public static void Register(LuaState L)
    {
        // Registering object as the base marks MImageSetter as a plain class with no Unity base
        // type.
        L.BeginClass(typeof(MImageSetter), typeof(object), null);
        L.RegFunction("Init", Init);
        L.RegFunction("Uninit", Uninit);
        L.RegFunction("ResetSprite", ResetSprite);
        L.RegFunction("SetSpriteAsync", SetSpriteAsync);
        L.RegFunction("New", _CreateZalnoRel_MImageSetter);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Img has no setter, so Lua can change the bound Image only by calling Init.
        L.RegVar("Img", get_Img, null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MImageSetter(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The constructor takes no arguments; any other count raises an error.
            if (count == 0)
            {
                MImageSetter obj = new MImageSetter();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MImageSetter.New");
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
            // The receiver plus the Image make two stack values, for example setter:Init(img).
            ToLua.CheckArgsCount(L, 2);
            MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
            Image arg0 = ToLua.CheckObject<Image>(L, 2);
            obj.Init(arg0);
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
            MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
            obj.Uninit();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetSprite(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
            obj.ResetSprite();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSpriteAsync(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Three values are the receiver and two strings, so the callback is null and the flag
            // is false, just as in the four-value branch.
            if (count == 3)
            {
                MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                obj.SetSpriteAsync(arg0, arg1, null, false);
                return 0;
            }
            else if (count == 4)
            {
                MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 4);
                obj.SetSpriteAsync(arg0, arg1, arg2, false);
                return 0;
            }
            else if (count == 5)
            {
                MImageSetter obj = ToLua.CheckObject<MImageSetter>(L, 1);
                string arg0 = ToLua.CheckString(L, 2);
                string arg1 = ToLua.CheckString(L, 3);
                Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 4);
                bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
                obj.SetSpriteAsync(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MImageSetter.SetSpriteAsync");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Img(IntPtr L)
    {
        // o is assigned before the try so the catch block can report a nil receiver even when
        // ToObject throws.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MImageSetter obj = (MImageSetter)o;
            Image ret = obj.Img;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Img on a nil value");
        }
    }
}
