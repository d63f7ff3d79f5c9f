/*
 * ToLua binding for UIBarberScroll with MonoBehaviour as its base. It exposes TweenToIndex and the
 * three drag handlers as functions, and OnValueChanged, _desX, _curIdx and CurrentIndex as getter
 * and setter pairs. Each callback reads the receiver from Lua stack position 1, calls or reads the
 * C# member, pushes any result and returns how many values it pushed, turning C# exceptions into
 * Lua errors. The two index entries differ: CurrentIndex goes through the property and fires
 * OnValueChanged, while _curIdx reads and writes the field with no callback.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;

public class ZalnoRel_UIBarberScrollWrap
{
    public static void Register(LuaState L)
    {
        // RegVar pairs each name with the getter and setter callbacks Lua uses for reads and
        // writes of that member.
        L.BeginClass(typeof(ZalnoRel.UIBarberScroll), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("TweenToIndex", TweenToIndex);
        L.RegFunction("OnBeginDrag", OnBeginDrag);
        L.RegFunction("OnEndDrag", OnEndDrag);
        L.RegFunction("OnDrag", OnDrag);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("OnValueChanged", get_OnValueChanged, set_OnValueChanged);
        L.RegVar("_desX", get__desX, set__desX);
        L.RegVar("_curIdx", get__curIdx, set__curIdx);
        L.RegVar("CurrentIndex", get_CurrentIndex, set_CurrentIndex);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TweenToIndex(IntPtr L)
    {
        try
        {
            // Takes the receiver and the target index; the index is checked as a number and
            // truncated to int, so 2.7 becomes 2. The C# method sets the position to (_desX, 0, 0)
            // and writes _curIdx without raising OnValueChanged.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)ToLua.CheckObject<ZalnoRel.UIBarberScroll>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.TweenToIndex(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnBeginDrag(IntPtr L)
    {
        try
        {
            // The drag handlers need a PointerEventData as argument 2, and CheckObject validates
            // it before the C# handler runs.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)ToLua.CheckObject<ZalnoRel.UIBarberScroll>(L, 1);
            PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            obj.OnBeginDrag(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnEndDrag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)ToLua.CheckObject<ZalnoRel.UIBarberScroll>(L, 1);
            PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            obj.OnEndDrag(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnDrag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)ToLua.CheckObject<ZalnoRel.UIBarberScroll>(L, 1);
            PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
            obj.OnDrag(arg0);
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
    static int get_OnValueChanged(IntPtr L)
    {
        // o lives outside the try so the catch can report the receiver with a nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            Action<int> ret = obj.OnValueChanged;
            // The cast to Delegate selects ToLua's delegate push for the stored handler.
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChanged on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get__desX(IntPtr L)
    {
        object o = null;

        try
        {
            // ToObject is not type-checked; with a nil receiver the field read throws into the
            // catch below.
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            float ret = obj._desX;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _desX on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get__curIdx(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            // Reads the raw field, which matches CurrentIndex because the property getter returns
            // the same field.
            int ret = obj._curIdx;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _curIdx on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurrentIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            int ret = obj.CurrentIndex;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentIndex on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnValueChanged(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            // CheckDelegate converts argument 2 into an Action<int>. Plain assignment replaces any
            // handler already attached rather than adding to it.
            Action<int> arg0 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
            obj.OnValueChanged = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChanged on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set__desX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            // The double from luaL_checknumber is narrowed to float, and TweenToIndex later uses
            // this value as the x position.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj._desX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _desX on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set__curIdx(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            // Writes the field only, so OnValueChanged is not raised; setting 3 here changes the
            // index silently.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj._curIdx = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _curIdx on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CurrentIndex(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ZalnoRel.UIBarberScroll obj = (ZalnoRel.UIBarberScroll)o;
            // Goes through the CurrentIndex setter, so setting 3 stores 3 and then calls
            // OnValueChanged(3) when a handler is set.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.CurrentIndex = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentIndex on a nil value");
        }
    }
}
