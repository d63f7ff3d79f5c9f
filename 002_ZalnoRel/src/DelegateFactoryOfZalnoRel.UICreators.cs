/*
 * Turns Lua functions into typed .NET delegates for UI, input, event-system, regex, float, string
 * and entity callbacks, and checks or pushes those delegate types on a Lua stack. Each factory
 * method takes a LuaFunction, a LuaTable and a flag, and returns one of three results. A null
 * function gives an empty delegate. A false flag gives a delegate bound to the Call method of a
 * per-type wrapper. A true flag gives one bound to CallWithSelf on a wrapper that also keeps the
 * table. Each Check method asks TypeChecker whether a stack value matches one delegate type, and
 * each Push method hands a delegate to ToLua.Push. The methods share no state, and each call with
 * a non-null function builds a new wrapper object.
 */
using System;
using LuaInterface;
using ZalnoRel;
using System.Text.RegularExpressions;
using UnityEngine;
using TMPro;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

public partial class DelegateFactoryOfZalnoRel
{
    /// <summary>
    /// Example: a non-null func, a table as self and flag = true reach the third branch, which
    /// returns a delegate bound to CallWithSelf on a wrapper built from both. The same call with
    /// flag = false ignores self and binds Call instead. When the returned delegate is later
    /// invoked, its TextMeshProUGUI and Material arguments go straight to whichever wrapper method
    /// it was bound to, because d is a bound method delegate.
    /// </summary>
    public System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func does not produce a null delegate. Callers get a do-nothing lambda, so
        // invoking the result can't throw a NullReferenceException. Neither self nor flag is read
        // on this path.
        if (func == null)
        {
            System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            // The one-argument constructor is used here, so a non-null self is dropped rather than
            // stored.
            System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event target = new System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event(func);
            System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> d = target.Call;
            // The assignment records the MethodInfo of the bound Call on the wrapper. It has to
            // come after the binding because d doesn't exist before then. Every non-null branch in
            // this class repeats this same step.
            target.method = d.Method;
            return d;
        }
        else
        {
            // This branch differs from the one above only in keeping self through the two-argument
            // constructor and in binding CallWithSelf instead of Call.
            System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event target = new System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event(func, self);
            System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Returns TypeChecker.CheckDelegateType's answer for the value at stack index pos of Lua state
    /// L, tested against Action&lt;TextMeshProUGUI, Material&gt;. The method adds no checking of
    /// its own.
    /// </summary>
    private bool Check_System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>), L, pos);
    }

    /// <summary>
    /// Passes the delegate to ToLua.Push unchanged. Overload resolution happens at compile time on
    /// o's static delegate type.
    /// </summary>
    private void Push_System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material(System.IntPtr L, System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a three-parameter callback that receives a LuaTable, a GameObject and
    /// PointerEventData. With a null func the result is an empty three-argument lambda whatever the
    /// flag is.
    /// </summary>
    public System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> ret = (param0, param1, param2) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(func);
            System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the wrapper stores the caller's self table. The LuaTable that reaches
            // the delegate as its first argument at call time is a separate parameter and may or
            // may not be the same table.
            System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Matches only the exact Action&lt;LuaTable, GameObject, PointerEventData&gt; type. Other
    /// Action types with PointerEventData parameters have their own Check methods below.
    /// </summary>
    private bool Check_System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>), L, pos);
    }

    private void Push_System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Single-parameter factory for Action&lt;BaseEventData&gt;. Only the arity of the empty lambda
    /// and the wrapper type differ from the factories above.
    /// </summary>
    public System.Action<UnityEngine.EventSystems.BaseEventData> System_Action_UnityEngine_EventSystems_BaseEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.EventSystems.BaseEventData> ret = (param0) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_UnityEngine_EventSystems_BaseEventData_Event target = new System_Action_UnityEngine_EventSystems_BaseEventData_Event(func);
            System.Action<UnityEngine.EventSystems.BaseEventData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_EventSystems_BaseEventData_Event target = new System_Action_UnityEngine_EventSystems_BaseEventData_Event(func, self);
            System.Action<UnityEngine.EventSystems.BaseEventData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Delegates the type test for Action&lt;BaseEventData&gt; at stack index pos to TypeChecker.
    /// </summary>
    private bool Check_System_Action_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.BaseEventData>), L, pos);
    }

    private void Push_System_Action_UnityEngine_EventSystems_BaseEventData(System.IntPtr L, System.Action<UnityEngine.EventSystems.BaseEventData> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for InputField.OnValidateInput, a delegate that returns a char. Unlike the Action
    /// factories, its empty fallback must produce a value.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.UI.InputField.OnValidateInput ret = (param0, param1, param2) =>
            {
                // (char)0 is the null character. Unity's InputField drops a typed character when
                // its validator returns zero, so with a null func the field rejects every
                // keystroke instead of passing input through.
                return ((char)0);
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            // The wrapper's Call must have the OnValidateInput signature, including its char
            // return type, or this method-group conversion would not compile.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Same selection as above. With flag true the char result comes from CallWithSelf on a
            // wrapper that also holds self.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the Lua value at pos against the InputField.OnValidateInput delegate type through
    /// TypeChecker.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback taking a SpriteFrameAnimationImage and an untyped object. The object
    /// argument is passed through as it is, so any value, including null, reaches the bound wrapper
    /// method.
    /// </summary>
    public System.Action<ZalnoRel.SpriteFrameAnimationImage, object> System_Action_ZalnoRel_SpriteFrameAnimationImage_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<ZalnoRel.SpriteFrameAnimationImage, object> ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event target = new System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event(func);
            System.Action<ZalnoRel.SpriteFrameAnimationImage, object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event target = new System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event(func, self);
            System.Action<ZalnoRel.SpriteFrameAnimationImage, object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for Action&lt;SpriteFrameAnimationImage, object&gt;. The second type argument is
    /// plain object, so only this exact pairing is checked.
    /// </summary>
    private bool Check_System_Action_ZalnoRel_SpriteFrameAnimationImage_object(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.SpriteFrameAnimationImage, object>), L, pos);
    }

    private void Push_System_Action_ZalnoRel_SpriteFrameAnimationImage_object(System.IntPtr L, System.Action<ZalnoRel.SpriteFrameAnimationImage, object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIDragDropContainer.LeaveDelegate, the only four-parameter delegate in this
    /// class. Its empty fallback therefore declares four parameters.
    /// </summary>
    public ZalnoRel.UIDragDropContainer.LeaveDelegate ZalnoRel_UIDragDropContainer_LeaveDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores all four arguments, so a null func turns every call into a
            // no-op.
            ZalnoRel.UIDragDropContainer.LeaveDelegate ret = (param0, param1, param2, param3) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            ZalnoRel_UIDragDropContainer_LeaveDelegate_Event target = new ZalnoRel_UIDragDropContainer_LeaveDelegate_Event(func);
            ZalnoRel.UIDragDropContainer.LeaveDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            ZalnoRel_UIDragDropContainer_LeaveDelegate_Event target = new ZalnoRel_UIDragDropContainer_LeaveDelegate_Event(func, self);
            ZalnoRel.UIDragDropContainer.LeaveDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the stack value at pos against the nested LeaveDelegate type.
    /// </summary>
    private bool Check_ZalnoRel_UIDragDropContainer_LeaveDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.UIDragDropContainer.LeaveDelegate), L, pos);
    }

    private void Push_ZalnoRel_UIDragDropContainer_LeaveDelegate(System.IntPtr L, ZalnoRel.UIDragDropContainer.LeaveDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWrapContent.UpdateOneItem. A null func gives a two-parameter no-op, and a
    /// non-null func goes to Call or CallWithSelf according to flag.
    /// </summary>
    public ZalnoRel.UIWrapContent.UpdateOneItem ZalnoRel_UIWrapContent_UpdateOneItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ZalnoRel.UIWrapContent.UpdateOneItem ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            ZalnoRel_UIWrapContent_UpdateOneItem_Event target = new ZalnoRel_UIWrapContent_UpdateOneItem_Event(func);
            ZalnoRel.UIWrapContent.UpdateOneItem d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            ZalnoRel_UIWrapContent_UpdateOneItem_Event target = new ZalnoRel_UIWrapContent_UpdateOneItem_Event(func, self);
            ZalnoRel.UIWrapContent.UpdateOneItem d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for UIWrapContent.UpdateOneItem only. PageView has its own delegate with the same
    /// simple name, checked separately below.
    /// </summary>
    private bool Check_ZalnoRel_UIWrapContent_UpdateOneItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.UIWrapContent.UpdateOneItem), L, pos);
    }

    private void Push_ZalnoRel_UIWrapContent_UpdateOneItem(System.IntPtr L, ZalnoRel.UIWrapContent.UpdateOneItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MRingScrollRect.OnInitItem, following the same null, flag-false and flag-true
    /// order as every other factory here.
    /// </summary>
    public ZalnoRel.MRingScrollRect.OnInitItem ZalnoRel_MRingScrollRect_OnInitItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ZalnoRel.MRingScrollRect.OnInitItem ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            ZalnoRel_MRingScrollRect_OnInitItem_Event target = new ZalnoRel_MRingScrollRect_OnInitItem_Event(func);
            ZalnoRel.MRingScrollRect.OnInitItem d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            ZalnoRel_MRingScrollRect_OnInitItem_Event target = new ZalnoRel_MRingScrollRect_OnInitItem_Event(func, self);
            ZalnoRel.MRingScrollRect.OnInitItem d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the stack value at pos against MRingScrollRect.OnInitItem.
    /// </summary>
    private bool Check_ZalnoRel_MRingScrollRect_OnInitItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.MRingScrollRect.OnInitItem), L, pos);
    }

    private void Push_ZalnoRel_MRingScrollRect_OnInitItem(System.IntPtr L, ZalnoRel.MRingScrollRect.OnInitItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a Regex MatchEvaluator, which returns a string for each Match it is given. The
    /// empty fallback must therefore return something.
    /// </summary>
    public System.Text.RegularExpressions.MatchEvaluator System_Text_RegularExpressions_MatchEvaluator(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Text.RegularExpressions.MatchEvaluator ret = (param0) =>
            {
                // With a null func, every Match gets null back instead of a replacement string.
                return (null);
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            // The wrapper's Call has to return string so that this method group converts to
            // MatchEvaluator.
            System_Text_RegularExpressions_MatchEvaluator_Event target = new System_Text_RegularExpressions_MatchEvaluator_Event(func);
            System.Text.RegularExpressions.MatchEvaluator d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Text_RegularExpressions_MatchEvaluator_Event target = new System_Text_RegularExpressions_MatchEvaluator_Event(func, self);
            System.Text.RegularExpressions.MatchEvaluator d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the value at pos fits MatchEvaluator.
    /// </summary>
    private bool Check_System_Text_RegularExpressions_MatchEvaluator(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Text.RegularExpressions.MatchEvaluator), L, pos);
    }

    private void Push_System_Text_RegularExpressions_MatchEvaluator(System.IntPtr L, System.Text.RegularExpressions.MatchEvaluator o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a UnityAction taking a string and PointerEventData. UnityAction is a different
    /// delegate type from System.Action, so this factory has its own wrapper class.
    /// </summary>
    public UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event target = new UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event(func);
            UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event target = new UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks against UnityAction&lt;string, PointerEventData&gt;. An Action with the same
    /// parameter list is a different delegate type and would not match this test.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UnityAction&lt;bool&gt;. A null func yields a lambda that discards the bool.
    /// </summary>
    public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<bool> ret = (param0) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for UnityAction&lt;bool&gt; at stack index pos.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_bool(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_bool(System.IntPtr L, UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for PageView.UpdateOneItem. It is a separate nested delegate type from
    /// UIWrapContent.UpdateOneItem, so the two results can't be assigned to each other even if
    /// their parameters match.
    /// </summary>
    public ZalnoRel.PageView.UpdateOneItem ZalnoRel_PageView_UpdateOneItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ZalnoRel.PageView.UpdateOneItem ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            ZalnoRel_PageView_UpdateOneItem_Event target = new ZalnoRel_PageView_UpdateOneItem_Event(func);
            ZalnoRel.PageView.UpdateOneItem d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            ZalnoRel_PageView_UpdateOneItem_Event target = new ZalnoRel_PageView_UpdateOneItem_Event(func, self);
            ZalnoRel.PageView.UpdateOneItem d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against PageView.UpdateOneItem specifically.
    /// </summary>
    private bool Check_ZalnoRel_PageView_UpdateOneItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.PageView.UpdateOneItem), L, pos);
    }

    private void Push_ZalnoRel_PageView_UpdateOneItem(System.IntPtr L, ZalnoRel.PageView.UpdateOneItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;PointerEventData&gt;. It is separate from the three-parameter and
    /// UnityAction factories that also carry PointerEventData.
    /// </summary>
    public System.Action<UnityEngine.EventSystems.PointerEventData> System_Action_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.EventSystems.PointerEventData> ret = (param0) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func);
            System.Action<UnityEngine.EventSystems.PointerEventData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_EventSystems_PointerEventData_Event target = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            System.Action<UnityEngine.EventSystems.PointerEventData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for the single-argument Action&lt;PointerEventData&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), L, pos);
    }

    private void Push_System_Action_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, System.Action<UnityEngine.EventSystems.PointerEventData> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;string, string&gt;. Both string arguments, null or not, are forwarded
    /// to the bound wrapper method.
    /// </summary>
    public System.Action<string, string> System_Action_string_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<string, string> ret = (param0, param1) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func);
            System.Action<string, string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_string_string_Event target = new System_Action_string_string_Event(func, self);
            System.Action<string, string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against Action&lt;string, string&gt;.
    /// </summary>
    private bool Check_System_Action_string_string(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string, string>), L, pos);
    }

    private void Push_System_Action_string_string(System.IntPtr L, System.Action<string, string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;float&gt;. The float argument is passed by value to Call or
    /// CallWithSelf.
    /// </summary>
    public System.Action<float> System_Action_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<float> ret = (param0) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_float_Event target = new System_Action_float_Event(func);
            System.Action<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_float_Event target = new System_Action_float_Event(func, self);
            System.Action<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for Action&lt;float&gt; at stack index pos.
    /// </summary>
    private bool Check_System_Action_float(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }

    private void Push_System_Action_float(System.IntPtr L, System.Action<float> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MEntity.AttackCollisionHandler, which takes a Vector3 by reference and a float
    /// and returns a bool. The bound wrapper method must share the ref parameter and the bool
    /// return.
    /// </summary>
    public ZalnoRel.MEntity.AttackCollisionHandler ZalnoRel_MEntity_AttackCollisionHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A delegate with a ref parameter needs an explicitly typed lambda parameter list,
            // which is why this fallback names Vector3 and float while the others leave their
            // parameter types implicit.
            ZalnoRel.MEntity.AttackCollisionHandler ret = (ref UnityEngine.Vector3 param0, float param1) =>
            {
                // Returns false and never writes to the ref Vector3, so the caller's vector keeps
                // whatever value it held before the call.
                return false;
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            // Binding Call to AttackCollisionHandler compiles only if Call takes a ref Vector3 and
            // a float and returns bool.
            ZalnoRel_MEntity_AttackCollisionHandler_Event target = new ZalnoRel_MEntity_AttackCollisionHandler_Event(func);
            ZalnoRel.MEntity.AttackCollisionHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the handler's result comes from CallWithSelf, with self held by the
            // wrapper.
            ZalnoRel_MEntity_AttackCollisionHandler_Event target = new ZalnoRel_MEntity_AttackCollisionHandler_Event(func, self);
            ZalnoRel.MEntity.AttackCollisionHandler d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks the value at pos against the nested AttackCollisionHandler delegate type.
    /// </summary>
    private bool Check_ZalnoRel_MEntity_AttackCollisionHandler(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.MEntity.AttackCollisionHandler), L, pos);
    }

    private void Push_ZalnoRel_MEntity_AttackCollisionHandler(System.IntPtr L, ZalnoRel.MEntity.AttackCollisionHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;GameObject&gt;, built the same way: an empty lambda for a null func,
    /// otherwise Call or CallWithSelf according to flag.
    /// </summary>
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.GameObject> ret = (param0) =>
            {
            }

            ;
            return ret;
        }
        else if (flag == false)
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
            System.Action<UnityEngine.GameObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
            System.Action<UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for Action&lt;GameObject&gt; at stack index pos, through
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_System_Action_UnityEngine_GameObject(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
    }
}
