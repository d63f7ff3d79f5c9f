/*
 * Exposes MUICdButton to Lua. Its Lua class inherits from the bound UI Button. The cooldown
 * methods are bound as callbacks, and cdAction and finishAction are readable and writable fields.
 * Lua functions assigned to those fields become C# Action delegates, and reading them pushes the
 * delegate back. Equality goes through UnityEngine.Object comparison. Each callback validates the
 * stack, calls the member, pushes any result, and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ZalnoRel_MUICdButtonWrap
{
    public static void Register(LuaState L)
    {
        // Using Button as the base gives Lua access to the inherited members registered on the
        // bound Button class.
        L.BeginClass(typeof(ZalnoRel.MUICdButton), typeof(UnityEngine.UI.Button));
        L.RegFunction("TestCdButton", TestCdButton);
        L.RegFunction("GetLeftTime", GetLeftTime);
        L.RegFunction("SetCdState", SetCdState);
        L.RegFunction("SetCd", SetCd);
        L.RegFunction("SetCdText", SetCdText);
        L.RegFunction("OnPointerClick", OnPointerClick);
        L.RegFunction("ResetCdButton", ResetCdButton);
        // __eq is registered here because the button is a UnityEngine.Object, whose equality
        // differs from plain reference identity.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Both delegate fields have getter and setter, unlike the read-only fields on the camera
        // classes.
        L.RegVar("cdAction", get_cdAction, set_cdAction);
        L.RegVar("finishAction", get_finishAction, set_finishAction);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TestCdButton(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            // Starts a one-second test cooldown with click blocking on, as the C# method does.
            obj.TestCdButton();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetLeftTime(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            int o = obj.GetLeftTime();
            // The truncated remaining seconds go back as a Lua integer.
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetCdState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetCdState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetCd(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            // The cooldown length stays fractional here, so 1.5 from Lua reaches SetCd as 1.5.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetCd(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetCdText(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            // CheckObject requires the second value to be a Text and raises a Lua error for
            // anything else.
            Text arg0 = (Text)ToLua.CheckObject<Text>(L, 2);
            obj.SetCdText(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPointerClick(IntPtr L)
    {
        try
        {
            // Lets Lua simulate a click. The second value must be a PointerEventData, and the
            // cooldown check in the C# override still applies.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            obj.OnPointerClick(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetCdButton(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)ToLua.CheckObject<ZalnoRel.MUICdButton>(L, 1);
            // Destroys the countdown Text object and clears the cooldown flag.
            obj.ResetCdButton();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both sides are cast to UnityEngine.Object, so the == used is Unity's. A destroyed
            // object therefore compares equal to null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_cdAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)o;
            Action ret = obj.cdAction;
            // The delegate is pushed as a Delegate. A null field reaches Lua as whatever ToLua
            // pushes for null.
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_finishAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)o;
            Action ret = obj.finishAction;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_cdAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)o;
            // CheckDelegate turns the Lua value into an Action. The assignment replaces any
            // earlier handler rather than adding to it.
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            obj.cdAction = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_finishAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.MUICdButton obj = (ZalnoRel.MUICdButton)o;
            // As with cdAction, this replaces the previous finish handler that CdFinish invokes.
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            obj.finishAction = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishAction on a nil value");
        }
    }
}
