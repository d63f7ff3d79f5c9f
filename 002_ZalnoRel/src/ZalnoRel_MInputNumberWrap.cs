/*
 * Exposes the ZalnoRel.MInputNumber component to Lua through the ToLua binding. Register declares
 * the class with MonoBehaviour as its base and binds each Lua-visible name to one of the static
 * callbacks below. Every callback gets the raw Lua state, reads the receiver from stack slot 1 and
 * any argument from slot 2, forwards the call to the component, pushes any result and returns how
 * many values it pushed. Methods check the exact argument count first, while field accessors read
 * the receiver unchecked and rely on their catch to turn a nil or wrong receiver into a Lua error.
 * Register has to run while the state is set up, before Lua code uses these names.
 */
using System;

using LuaInterface;

using Debug=UnityEngine.Debug;

/// <summary>
/// Has only static members and keeps no state of its own; each call gets everything it needs from
/// the Lua stack.
/// </summary>
public class ZalnoRel_MInputNumberWrap
{
    /// <summary>
    /// Builds the Lua-side class table once for the given state; the names passed as strings are
    /// exactly what Lua scripts must use, so renaming one breaks every script that uses the old
    /// name.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Every RegFunction and RegVar call up to EndClass attaches to this class, so
        // registrations must stay between this call and EndClass. Naming MonoBehaviour as the base
        // ties this class to the base class's own registration on the Lua side.
        L.BeginClass(typeof(ZalnoRel.MInputNumber), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("GetValue", new LuaCSFunction(GetValue));
        L.RegFunction("SetValue", new LuaCSFunction(SetValue));
        L.RegFunction("OnUpdateSelected", new LuaCSFunction(OnUpdateSelected));
        L.RegFunction("CloseInputNumber", new LuaCSFunction(CloseInputNumber));
        L.RegFunction("SetMaxButtonDisplay", new LuaCSFunction(SetMaxButtonDisplay));
        // Registers the __eq metamethod, so Lua's == on two wrapped instances runs Lua_Eq instead
        // of comparing the userdata directly.
        L.RegFunction("__eq", new LuaCSFunction(Lua_Eq));
        // __tostring uses ToLua's shared helper, so tostring(input) in Lua gives the object's .NET
        // string form.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // RegVar pairs a getter with a setter: reading input.ClickButton in Lua calls
        // get_ClickButton, and assigning to it calls set_ClickButton.
        L.RegVar("ClickButton", new LuaCSFunction(get_ClickButton), new LuaCSFunction(set_ClickButton));
        L.RegVar("AddButton", new LuaCSFunction(get_AddButton), new LuaCSFunction(set_AddButton));
        L.RegVar("SubtractButton", new LuaCSFunction(get_SubtractButton), new LuaCSFunction(set_SubtractButton));
        L.RegVar("MaxButton", new LuaCSFunction(get_MaxButton), new LuaCSFunction(set_MaxButton));
        L.RegVar("NumberText", new LuaCSFunction(get_NumberText), new LuaCSFunction(set_NumberText));
        L.RegVar("NumberKeypadParent", new LuaCSFunction(get_NumberKeypadParent), new LuaCSFunction(set_NumberKeypadParent));
        L.RegVar("ChangeInterval", new LuaCSFunction(get_ChangeInterval), new LuaCSFunction(set_ChangeInterval));
        L.RegVar("MaxValue", new LuaCSFunction(get_MaxValue), new LuaCSFunction(set_MaxValue));
        L.RegVar("MinValue", new LuaCSFunction(get_MinValue), new LuaCSFunction(set_MinValue));
        // OnValueChange is the only callback field typed Action<Int64>; CantChangeMethod,
        // OnMaxValueMethod and both click callbacks are plain Action, so their Lua functions
        // receive no arguments.
        L.RegVar("OnValueChange", new LuaCSFunction(get_OnValueChange), new LuaCSFunction(set_OnValueChange));
        L.RegVar("isCanChange", new LuaCSFunction(get_isCanChange), new LuaCSFunction(set_isCanChange));
        L.RegVar("CantChangeMethod", new LuaCSFunction(get_CantChangeMethod), new LuaCSFunction(set_CantChangeMethod));
        L.RegVar("OnMaxValueMethod", new LuaCSFunction(get_OnMaxValueMethod), new LuaCSFunction(set_OnMaxValueMethod));
        L.RegVar("OnAddButtonClick", new LuaCSFunction(get_OnAddButtonClick), new LuaCSFunction(set_OnAddButtonClick));
        L.RegVar("OnSubtractButtonClick", new LuaCSFunction(get_OnSubtractButtonClick), new LuaCSFunction(set_OnSubtractButtonClick));
        L.EndClass();
    }

    /// <summary>
    /// Marks the method as callable from native code under ahead-of-time compilation such as
    /// IL2CPP, where Lua's C side reaches it through a function pointer; every callback registered
    /// above needs it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetValue(IntPtr L)
    {
        try
        {
            // A colon call such as input:GetValue() puts the receiver in slot 1, so exactly one
            // argument is required. Calling input:GetValue(x) with an extra value fails this
            // check.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)ToLua.CheckObject<ZalnoRel.MInputNumber>(L, 1);
            System.Int64 o = obj.GetValue();
            // Pushes through tolua's int64 path instead of converting to a Lua double, so values
            // beyond 2^53 keep their exact digits.
            LuaDLL.tolua_pushint64(L, o);
            // The return count tells Lua how many values this call produced; here it is the single
            // value pushed above.
            return 1;
        }
        catch(Exception e)
        {
            // Turns any exception thrown inside the try, including failed argument checks, into a
            // Lua error raised in the calling script.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetValue(IntPtr L)
    {
        try
        {
            // For input:SetValue(12), slot 1 holds input and slot 2 holds 12, giving the count of
            // 2 checked here.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)ToLua.CheckObject<ZalnoRel.MInputNumber>(L, 1);
            // A non-numeric slot 2 fails here, before SetValue runs, so the component keeps its
            // old value.
            System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
            obj.SetValue(arg0);
            // Returns 0 because nothing is pushed; the Lua call yields no values.
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnUpdateSelected(IntPtr L)
    {
        try
        {
            // Lets Lua pass an event-system data object on to the component; slot 2 must hold a
            // wrapped BaseEventData or the check below raises an error.
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)ToLua.CheckObject<ZalnoRel.MInputNumber>(L, 1);
            UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
            obj.OnUpdateSelected(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CloseInputNumber(IntPtr L)
    {
        try
        {
            // Only the receiver is expected; the call takes no other arguments.
            ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)ToLua.CheckObject<ZalnoRel.MInputNumber>(L, 1);
            obj.CloseInputNumber();
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMaxButtonDisplay(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)ToLua.CheckObject<ZalnoRel.MInputNumber>(L, 1);
            // luaL_checkboolean requires a Lua boolean in slot 2. A wrong type raises an error
            // before SetMaxButtonDisplay is called.
            System.Boolean arg0 = (System.Boolean)LuaDLL.luaL_checkboolean(L, 2);
            obj.SetMaxButtonDisplay(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        try
        {
            // Both operands of Lua's == arrive here, one per slot.
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check. If either operand is not a UnityEngine.Object, the cast
            // throws and the catch reports it as a Lua error.
            UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Because both sides are typed UnityEngine.Object, == uses Unity's overloaded equality
            // rather than plain reference comparison, so an object that has been destroyed counts
            // as equal to null.
            bool o = obj1==obj2;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ClickButton(IntPtr L)
    {
        // Declared outside the try so the catch can pass the receiver, possibly null, to the
        // exception helper.
        object o = null;

        try
        {
            // Unlike the methods, the field getters do not check the argument count and only read
            // slot 1. A nil receiver gives null here, and the field read on the next line then
            // throws.
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            UnityEngine.UI.Button ret = obj.ClickButton;
            // ToLua.Push hands the Button to Lua as a wrapped userdata, so scripts can call its
            // members in turn.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The receiver o is passed along so that, when it was nil, the error message names the
            // field Lua tried to index.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClickButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AddButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Same pattern as get_ClickButton: the object in slot 1 is cast directly, so a wrong
            // type throws InvalidCastException and goes to the catch.
            UnityEngine.UI.Button ret = obj.AddButton;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SubtractButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Returns whatever Button reference the component holds right now; no copy is made.
            UnityEngine.UI.Button ret = obj.SubtractButton;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtractButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MaxButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // The Lua side gets the same Button instance the component uses, so changes made
            // through it in Lua affect the live UI.
            UnityEngine.UI.Button ret = obj.MaxButton;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_NumberText(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // NumberText is a UnityEngine.UI.Text, pushed as a wrapped object like the buttons.
            UnityEngine.UI.Text ret = obj.NumberText;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_NumberKeypadParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Returns the Transform stored on the component; this wrapper does nothing with it.
            UnityEngine.Transform ret = obj.NumberKeypadParent;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberKeypadParent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ChangeInterval(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            System.Int64 ret = obj.ChangeInterval;
            // Int64 fields use tolua_pushint64 rather than ToLua.Push, matching the exact-width
            // push used in GetValue.
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MaxValue(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // The stored limit is passed through as is; this getter does no clamping or checking.
            System.Int64 ret = obj.MaxValue;
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MinValue(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Lua scripts can read MinValue and MaxValue together to check a range before calling
            // SetValue.
            System.Int64 ret = obj.MinValue;
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinValue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnValueChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            System.Action<System.Int64> ret = obj.OnValueChange;
            // Returns the delegate currently stored on the field.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChange on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isCanChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            System.Boolean ret = obj.isCanChange;
            // Booleans go to Lua as native booleans, not as userdata.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanChange on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CantChangeMethod(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Gives back the delegate currently assigned, which may be one set earlier from Lua
            // through set_CantChangeMethod.
            System.Action ret = obj.CantChangeMethod;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CantChangeMethod on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnMaxValueMethod(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Same read-only pass-through as the other Action getters.
            System.Action ret = obj.OnMaxValueMethod;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnMaxValueMethod on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnAddButtonClick(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Reads the delegate field without invoking it.
            System.Action ret = obj.OnAddButtonClick;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAddButtonClick on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnSubtractButtonClick(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Last of the getters; each one pushes exactly one value and returns 1.
            System.Action ret = obj.OnSubtractButtonClick;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSubtractButtonClick on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ClickButton(IntPtr L)
    {
        object o = null;

        try
        {
            // Setters get the receiver in slot 1 and the new value in slot 2, as in the Lua
            // assignment input.ClickButton = btn.
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // The value is type-checked before the assignment, so a wrong type raises an error and
            // leaves the field unchanged.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.ClickButton = arg0;
            // Returns 0 because an assignment produces no Lua values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClickButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AddButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Replaces the component's reference outright; this wrapper does not touch the button
            // that was there before.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.AddButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AddButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_SubtractButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Same checked assignment as set_AddButton, for the subtract button.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.SubtractButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtractButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MaxButton(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Only the field is replaced; no SetMaxButtonDisplay call is made here.
            UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
            obj.MaxButton = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxButton on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_NumberText(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Slot 2 must hold a wrapped UnityEngine.UI.Text.
            UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
            obj.NumberText = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_NumberKeypadParent(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Accepts only a Transform in slot 2.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
            obj.NumberKeypadParent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberKeypadParent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ChangeInterval(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // tolua_checkint64 reads slot 2 as an Int64 and raises a Lua error for a value it
            // cannot convert.
            System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
            obj.ChangeInterval = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeInterval on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MaxValue(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // The new limit is stored without being compared to MinValue or to the current value.
            System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
            obj.MaxValue = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MinValue(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Like set_MaxValue, this is a plain assignment with no range check in the wrapper.
            System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
            obj.MinValue = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinValue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnValueChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // CheckDelegate wraps the Lua function in slot 2 as an Action<Int64>, so when C# code
            // invokes the delegate it calls back into Lua with one Int64 argument.
            System.Action<System.Int64> arg0 = (System.Action<System.Int64>)ToLua.CheckDelegate<System.Action<System.Int64>>(L, 2);
            // Assignment overwrites any delegate set before, so assigning from Lua replaces the
            // earlier handler and does not add to it.
            obj.OnValueChange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChange on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isCanChange(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Requires a Lua boolean in slot 2; numbers or nil raise an error.
            System.Boolean arg0 = (System.Boolean)LuaDLL.luaL_checkboolean(L, 2);
            obj.isCanChange = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCanChange on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CantChangeMethod(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // The Lua function is wrapped as a parameterless Action; like the other delegate
            // setters, this replaces any handler stored earlier.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.CantChangeMethod = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CantChangeMethod on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnMaxValueMethod(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Same delegate conversion as set_CantChangeMethod, stored in OnMaxValueMethod.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.OnMaxValueMethod = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnMaxValueMethod on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnAddButtonClick(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // A function assigned here will be called with no arguments whenever the delegate is
            // invoked.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.OnAddButtonClick = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAddButtonClick on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnSubtractButtonClick(IntPtr L)
    {
        object o = null;

        try
        {
            o = (object)ToLua.ToObject(L, 1);
            ZalnoRel.MInputNumber obj = (ZalnoRel.MInputNumber)o;
            // Last setter in the class; like the others it pushes nothing and returns 0.
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.OnSubtractButtonClick = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSubtractButtonClick on a nil value");
        }
    }
}
