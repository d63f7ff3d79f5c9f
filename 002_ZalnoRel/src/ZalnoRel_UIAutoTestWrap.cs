/*
 * ToLua binding that registers UIAutoTest for Lua with MonoBehaviour as its base, exposing its
 * public methods and the clickInterval and randomGroup fields. Method callbacks check the argument
 * count, fetch the receiver from position 1, call the member and push any result. Field callbacks
 * are registered in getter and setter pairs through RegVar. Every callback returns the number of
 * values it pushed and turns C# exceptions into Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.UI;

public class ZalnoRel_UIAutoTestWrap
{
    public static void Register(LuaState L)
    {
        // Only the two public fields are exposed through RegVar; private state such as clickTrans
        // and _bStart is not.
        L.BeginClass(typeof(ZalnoRel.UIAutoTest), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("AddToGo", AddToGo);
        L.RegFunction("InitAutoTransList", InitAutoTransList);
        L.RegFunction("StartAutoTest", StartAutoTest);
        L.RegFunction("StartRandomAutoTest", StartRandomAutoTest);
        L.RegFunction("RandomAutoTest", RandomAutoTest);
        L.RegFunction("GetAllButton", GetAllButton);
        L.RegFunction("StopAutoTest", StopAutoTest);
        L.RegFunction("StopRandomTest", StopRandomTest);
        L.RegFunction("OnGUI", OnGUI);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("clickInterval", get_clickInterval, set_clickInterval);
        L.RegVar("randomGroup", get_randomGroup, set_randomGroup);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddToGo(IntPtr L)
    {
        try
        {
            // AddToGo is static, so it takes no arguments and pushes the component that
            // UIAutoTest.AddToGo finds or adds.
            ToLua.CheckArgsCount(L, 0);
            ZalnoRel.UIAutoTest ret = ZalnoRel.UIAutoTest.AddToGo();
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int InitAutoTransList(IntPtr L)
    {
        try
        {
            // Instance methods take only the receiver, which Lua passes as argument 1 with colon
            // call syntax, and CheckObject validates it as a UIAutoTest.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            obj.InitAutoTransList();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartAutoTest(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            // StartAutoTest only sets _bStart; RandomAutoTest, reached through its own callback,
            // does not read that flag.
            obj.StartAutoTest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartRandomAutoTest(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            // StartRandomAutoTest and StartAutoTest both set the same flag on the component.
            obj.StartRandomAutoTest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RandomAutoTest(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            obj.RandomAutoTest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetAllButton(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            List<Button> ret = obj.GetAllButton();
            // The List<Button> is pushed with PushSealed. It includes inactive buttons because the
            // C# side uses Resources.FindObjectsOfTypeAll.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopAutoTest(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            // StopAutoTest and StopRandomTest both clear the same _bStart flag.
            obj.StopAutoTest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopRandomTest(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            obj.StopRandomTest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnGUI(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)ToLua.CheckObject<ZalnoRel.UIAutoTest>(L, 1);
            // OnGUI can also be called from Lua, and it stops the test when a listed button is
            // missing.
            obj.OnGUI();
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
            // ToObject does no type check, so the cast fails for values that are not Unity
            // objects. The comparison uses UnityEngine.Object's overloaded ==, under which a
            // destroyed object equals null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool ret = arg0 == arg1;
            // The result is pushed as a boolean, and returning 1 tells Lua one value came back.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_clickInterval(IntPtr L)
    {
        // o is declared outside the try so the catch can pass the receiver, together with the
        // nil-index message, to toluaL_exception.
        object o = null;

        try
        {
            // ToObject is not type-checked here. A nil receiver leaves o null, the field read
            // throws, and the catch reports it.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)o;
            float ret = obj.clickInterval;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_randomGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)o;
            float[] ret = obj.randomGroup;
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomGroup on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_clickInterval(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)o;
            // luaL_checknumber raises a Lua error when argument 2 is not a number, and the double
            // result is narrowed to float.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.clickInterval = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_randomGroup(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIAutoTest obj = (ZalnoRel.UIAutoTest)o;
            // CheckNumberArray<float> converts argument 2 into a float[], and the assignment
            // replaces the whole array. RandomAutoTest then reads its first entry as the step
            // length.
            float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
            obj.randomGroup = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomGroup on a nil value");
        }
    }
}
