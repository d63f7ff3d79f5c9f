/*
 * ToLua binding for UIBtnProbability with MonoBehaviour as its base, exposing SetBtnID and the
 * BtnId, Btn and text fields to Lua. Each callback takes the receiver from Lua stack position 1,
 * reads or writes the member, pushes any result and returns how many values it pushed. C#
 * exceptions become Lua errors; field callbacks add the receiver and a nil-index message.
 */
using System;
using LuaInterface;
using UnityEngine.UI;

public class ZalnoRel_UIBtnProbabilityWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ZalnoRel.UIBtnProbability), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("SetBtnID", SetBtnID);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("BtnId", get_BtnId, set_BtnId);
        L.RegVar("Btn", get_Btn, set_Btn);
        L.RegVar("text", get_text, set_text);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBtnID(IntPtr L)
    {
        try
        {
            // Takes the receiver and the id. luaL_checknumber rejects a non-number and the cast
            // truncates, so 4.9 becomes 4.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)ToLua.CheckObject<ZalnoRel.UIBtnProbability>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            // SetBtnID and the BtnId setter end in the same field write.
            obj.SetBtnID(arg0);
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
            // Equality uses UnityEngine.Object's ==, under which a destroyed component equals
            // null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool ret = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BtnId(IntPtr L)
    {
        // o is declared before the try so the catch can include the receiver in the error.
        object o = null;

        try
        {
            // ToObject is not type-checked; with a nil receiver the field read throws into the
            // catch below.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            int ret = obj.BtnId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Btn(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            Button ret = obj.Btn;
            // The Button is pushed as a UnityEngine.Object so ToLua wraps it as a Unity object for
            // Lua.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Btn on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_text(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            // The UIRichText is pushed the same way as the button.
            ZalnoRel.UIRichText ret = obj.text;
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BtnId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.BtnId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Btn(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            // CheckObject<Button> checks argument 2 against Button before the stored reference is
            // replaced.
            Button arg0 = (Button)ToLua.CheckObject<Button>(L, 2);
            obj.Btn = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Btn on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_text(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBtnProbability obj = (ZalnoRel.UIBtnProbability)o;
            // Argument 2 is checked against UIRichText in the same way.
            ZalnoRel.UIRichText arg0 = (ZalnoRel.UIRichText)ToLua.CheckObject<ZalnoRel.UIRichText>(L, 2);
            obj.text = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
        }
    }
}
