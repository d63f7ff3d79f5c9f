/*
 * Wraps Lua functions as typed C# callbacks for text, UI input, scrolling, pointer, regex, entity,
 * slider, frame-capture and timer events, each as a nested class derived from LuaDelegate. Its
 * constructors take the LuaFunction alone or together with a LuaTable kept as self. Each Call
 * shown pushes its arguments onto the Lua stack in parameter order between BeginPCall and PCall.
 * Where the signature has a result, Call reads it before EndPCall. CallWithSelf runs the same
 * steps but pushes self first, so a Lua method defined with a colon receives its table as the
 * first argument. Any exception is written to the MDebug singleton's error log, and the wrapper
 * then returns '\0', null, false or nothing instead of throwing to the C# caller.
 */
using System;
using LuaInterface;

public partial class DelegateFactoryOfZalnoRel
{
    /// <summary>
    /// Adapts a Lua function to a callback taking a text component and a font asset. Both go
    /// through the plain Push overload in parameter order, so the Lua side sees the TextMeshProUGUI
    /// first and the TMP_FontAsset second.
    /// </summary>
    private class System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Keeps only the function, for use through Call, which never reads self.
        /// </summary>
        public System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Also keeps a Lua table as self, which CallWithSelf pushes ahead of the real arguments.
        /// </summary>
        public System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        public void Call(TMPro.TextMeshProUGUI param0, TMPro.TMP_FontAsset param1)
        {
            // Begin, pushes, PCall and EndPCall share one try, so a Lua runtime error raised
            // during PCall, or a failure while pushing, is logged here and does not propagate to
            // the C# code that raised the event.
            try
            {
                // The Lua function receives only what is pushed between BeginPCall and PCall, so
                // all pushes must stay inside that window and in this order.
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                // The failure is recorded once, as the exception's full ToString text, through the
                // shared MDebug instance. The callback then simply returns, and the Lua function
                // is not retried.
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Method-style variant: a Lua handler declared as tbl:fn(text, font) receives the stored
        /// table, then the text component, then the font asset.
        /// </summary>
        public void CallWithSelf(TMPro.TextMeshProUGUI param0, TMPro.TMP_FontAsset param1)
        {
            try
            {
                func.BeginPCall();
                // self has to be the first value pushed. Pushing it later would shift every
                // parameter by one place on the Lua side.
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Same pattern as the font-asset wrapper, with a Material as the second argument. Both values
    /// use the plain Push overload.
    /// </summary>
    private class System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event : LuaInterface.LuaDelegate
    {
        public System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event(LuaFunction func) : base(func) { }
        public System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Pushes the text component, then the material, and runs the function with no result read
        /// back.
        /// </summary>
        public void Call(TMPro.TextMeshProUGUI param0, UnityEngine.Material param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Passes three values to Lua: self, the text component and the material.
        /// </summary>
        public void CallWithSelf(TMPro.TextMeshProUGUI param0, UnityEngine.Material param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// The three arguments each take a different push overload: the LuaTable through Push, the
    /// GameObject through PushSealed and the PointerEventData through PushObject. If a parameter
    /// type changes, its push call must change to the overload for the new type.
    /// </summary>
    private class System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event : LuaInterface.LuaDelegate
    {
        public System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
        public System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function receives the table, the GameObject and the pointer data as its first
        /// three parameters.
        /// </summary>
        public void Call(LuaInterface.LuaTable param0, UnityEngine.GameObject param1, UnityEngine.EventSystems.PointerEventData param2)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                // The GameObject argument is pushed with PushSealed, not the plain Push used for
                // the table before it.
                func.PushSealed(param1);
                func.PushObject(param2);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// With self pushed first, the Lua function receives four values: self, param0's table, the
        /// GameObject and the event data.
        /// </summary>
        public void CallWithSelf(LuaInterface.LuaTable param0, UnityEngine.GameObject param1, UnityEngine.EventSystems.PointerEventData param2)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PushSealed(param1);
                func.PushObject(param2);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Wraps a Lua handler for a single BaseEventData, pushed through PushObject.
    /// </summary>
    private class System_Action_UnityEngine_EventSystems_BaseEventData_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_EventSystems_BaseEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// One argument in, nothing read back. A failed call is logged and otherwise ignored.
        /// </summary>
        public void Call(UnityEngine.EventSystems.BaseEventData param0)
        {
            try
            {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// The Lua side receives self, then the event data.
        /// </summary>
        public void CallWithSelf(UnityEngine.EventSystems.BaseEventData param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// The only wrapper here whose result is a char. It passes a string, an int and a char to Lua
    /// and turns the function's numeric return into the character handed back to C#.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The arguments go to Lua as a string, an integer and a character, in that order. The Lua
        /// function is expected to return one number, which is read back as the result.
        /// </summary>
        public char Call(string param0, int param1, char param2)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.Push(param2);
                func.PCall();
                // CheckNumber reads the Lua return as a double, which is narrowed to ushort and
                // then to char. A return of 65 yields 'A'. A return of 65.9 also yields 'A',
                // because converting a double to an integer type truncates toward zero.
                char result = (char)(ushort)func.CheckNumber();
                // The return value is read before EndPCall closes the call.
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // Any failure, including a return value that CheckNumber rejects, produces '\0'
                // instead of a converted character, so callers receive '\0' both when Lua returns
                // 0 and when the call fails.
                return '\0';
            }
        }

        /// <summary>
        /// Same conversion of the numeric return as Call, with self added as the first Lua argument
        /// ahead of the string, int and char.
        /// </summary>
        public char CallWithSelf(string param0, int param1, char param2)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.Push(param2);
                func.PCall();
                // Same double-to-ushort-to-char narrowing as Call. For example, a Lua return of 97
                // gives 'a'.
                char result = (char)(ushort)func.CheckNumber();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // On failure the method-style path also falls back to '\0'.
                return '\0';
            }
        }
    }

    /// <summary>
    /// Forwards a sprite frame animation image and an untyped object to Lua. Both use the Push
    /// overloads chosen for their declared types, so the object argument goes through the overload
    /// that accepts any object.
    /// </summary>
    private class System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event : LuaInterface.LuaDelegate
    {
        public System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event(LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_SpriteFrameAnimationImage_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The image arrives as the first Lua parameter and the object as the second. No value is
        /// read back.
        /// </summary>
        public void Call(ZalnoRel.SpriteFrameAnimationImage param0, object param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self, the image and then the object.
        /// </summary>
        public void CallWithSelf(ZalnoRel.SpriteFrameAnimationImage param0, object param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Four-argument wrapper: a GameObject through PushSealed, a string, a LeaveStateEnum value
    /// through Push and the pointer data through PushObject.
    /// </summary>
    private class ZalnoRel_UIDragDropContainer_LeaveDelegate_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_UIDragDropContainer_LeaveDelegate_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_UIDragDropContainer_LeaveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function sees the values in parameter order: object, string, enum value, pointer
        /// data.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, string param1, ZalnoRel.LeaveStateEnum param2, UnityEngine.EventSystems.PointerEventData param3)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.Push(param1);
                // The LeaveStateEnum value is pushed with the general Push call, between the
                // string and the pointer data.
                func.Push(param2);
                func.PushObject(param3);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// With self the Lua function receives five values, self first.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, string param1, ZalnoRel.LeaveStateEnum param2, UnityEngine.EventSystems.PointerEventData param3)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.Push(param1);
                func.Push(param2);
                func.PushObject(param3);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Wraps a Lua handler taking a GameObject and an integer, pushed with PushSealed and Push
    /// respectively.
    /// </summary>
    private class ZalnoRel_UIWrapContent_UpdateOneItem_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_UIWrapContent_UpdateOneItem_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_UIWrapContent_UpdateOneItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The GameObject becomes the first Lua parameter and the integer the second.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// A Lua handler written as tbl:fn(go, index) gets the stored table as tbl.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Same GameObject-plus-integer shape and push overloads as the wrap-content wrapper, under a
    /// separate class for this callback type.
    /// </summary>
    private class ZalnoRel_MRingScrollRect_OnInitItem_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_MRingScrollRect_OnInitItem_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_MRingScrollRect_OnInitItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Pushes the GameObject with PushSealed and then the integer. The Lua function returns
        /// nothing that is read.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// self is pushed first, then the GameObject and the integer.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Lets a Lua function act as a regular-expression match evaluator: it receives the Match
    /// object and returns the replacement string.
    /// </summary>
    private class System_Text_RegularExpressions_MatchEvaluator_Event : LuaInterface.LuaDelegate
    {
        public System_Text_RegularExpressions_MatchEvaluator_Event(LuaFunction func) : base(func) { }
        public System_Text_RegularExpressions_MatchEvaluator_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Match is pushed through PushObject, and the Lua function's single return is read as
        /// a string.
        /// </summary>
        public string Call(System.Text.RegularExpressions.Match param0)
        {
            try
            {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                // CheckString takes the Lua return value as the replacement text, before EndPCall
                // closes the call.
                string result = func.CheckString();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // If the Lua function errors or its return is rejected by CheckString, null is
                // returned in place of replacement text.
                return null;
            }
        }

        /// <summary>
        /// Method-style evaluator: Lua receives self and then the Match, and the returned string is
        /// read the same way as in Call.
        /// </summary>
        public string CallWithSelf(System.Text.RegularExpressions.Match param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                string result = func.CheckString();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // The failure path returns null here as well, after logging.
                return null;
            }
        }
    }

    /// <summary>
    /// Passes a string and pointer event data to Lua, using Push for the string and PushObject for
    /// the event data.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The string is the first Lua parameter and the pointer data the second. Nothing is
        /// returned.
        /// </summary>
        public void Call(string param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.PushObject(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self, the string and the pointer data.
        /// </summary>
        public void CallWithSelf(string param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PushObject(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards a single boolean to a Lua handler.
    /// </summary>
    private class UnityEngine_Events_UnityAction_bool_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The bool is pushed as a Lua boolean. A failed call is logged and has no other effect.
        /// </summary>
        public void Call(bool param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self followed by the boolean.
        /// </summary>
        public void CallWithSelf(bool param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Another GameObject-plus-integer wrapper, with the same overloads and order as the
    /// wrap-content and ring-scroll ones.
    /// </summary>
    private class ZalnoRel_PageView_UpdateOneItem_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_PageView_UpdateOneItem_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_PageView_UpdateOneItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The GameObject is pushed with PushSealed and then the integer. No result is read.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// self comes first, followed by the GameObject and the integer.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, int param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Single-argument pointer event wrapper. The event data goes through PushObject, like the
    /// BaseEventData wrapper.
    /// </summary>
    private class System_Action_UnityEngine_EventSystems_PointerEventData_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Lua receives only the pointer data.
        /// </summary>
        public void Call(UnityEngine.EventSystems.PointerEventData param0)
        {
            try
            {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the pointer data.
        /// </summary>
        public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards two strings in order. Both use the string Push overload.
    /// </summary>
    private class System_Action_string_string_Event : LuaInterface.LuaDelegate
    {
        public System_Action_string_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The first string becomes the first Lua parameter and the second string the second.
        /// </summary>
        public void Call(string param0, string param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Three values reach Lua: self, then the two strings.
        /// </summary>
        public void CallWithSelf(string param0, string param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards one float to Lua.
    /// </summary>
    private class System_Action_float_Event : LuaInterface.LuaDelegate
    {
        public System_Action_float_Event(LuaFunction func) : base(func) { }
        public System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The float is pushed through Push as a Lua number, for example 0.5f arrives as 0.5.
        /// Nothing is read back.
        /// </summary>
        public void Call(float param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the number.
        /// </summary>
        public void CallWithSelf(float param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// The one wrapper here with a by-reference vector. It returns a boolean decided by the Lua
    /// function.
    /// </summary>
    private class ZalnoRel_MEntity_AttackCollisionHandler_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_MEntity_AttackCollisionHandler_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_MEntity_AttackCollisionHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// param0 is declared ref, but it is only pushed and never assigned, so the caller's vector
        /// keeps its value whatever Lua does with its copy. The float follows as the second Lua
        /// argument.
        /// </summary>
        public bool Call(ref UnityEngine.Vector3 param0, float param1)
        {
            try
            {
                func.BeginPCall();
                // The Vector3 is pushed with PushSealed, and the float follows with Push.
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                // CheckBoolean takes the Lua return as the result, before EndPCall.
                bool result = func.CheckBoolean();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // A failed call, or a return that CheckBoolean rejects, is reported to the caller
                // as false.
                return false;
            }
        }

        /// <summary>
        /// Same as Call with self pushed first. The ref vector is again left unchanged.
        /// </summary>
        public bool CallWithSelf(ref UnityEngine.Vector3 param0, float param1)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.Push(param1);
                func.PCall();
                // Read before EndPCall, as in Call.
                bool result = func.CheckBoolean();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // Failure on the method-style path also yields false.
                return false;
            }
        }
    }

    /// <summary>
    /// Forwards one GameObject, pushed through PushSealed.
    /// </summary>
    private class System_Action_UnityEngine_GameObject_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Lua receives only the GameObject, and no result is read.
        /// </summary>
        public void Call(UnityEngine.GameObject param0)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the GameObject.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards one MModel. Like the GameObject wrappers, it uses PushSealed.
    /// </summary>
    private class System_Action_ZalnoRel_MModel_Event : LuaInterface.LuaDelegate
    {
        public System_Action_ZalnoRel_MModel_Event(LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_MModel_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The model is the only Lua argument.
        /// </summary>
        public void Call(ZalnoRel.MModel param0)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the model.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MModel param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Three arguments in order: an MEntity through PushObject, an int and a ulong, both through
    /// Push.
    /// </summary>
    private class ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The entity, the int and the ulong become the three Lua parameters. Nothing is read back.
        /// </summary>
        public void Call(ZalnoRel.MEntity param0, int param1, ulong param2)
        {
            try
            {
                func.BeginPCall();
                func.PushObject(param0);
                func.Push(param1);
                // The 64-bit unsigned value uses its own Push overload.
                func.Push(param2);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// With self first the Lua function receives four values.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MEntity param0, int param1, ulong param2)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.Push(param1);
                func.Push(param2);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Lets a Lua function serve as a predicate over an MObject. The object is pushed through
    /// PushObject and the Lua return is read as the boolean result.
    /// </summary>
    private class System_Func_ZalnoRel_MObject_bool_Event : LuaInterface.LuaDelegate
    {
        public System_Func_ZalnoRel_MObject_bool_Event(LuaFunction func) : base(func) { }
        public System_Func_ZalnoRel_MObject_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The MObject is the only argument, and the Lua function's first return value decides the
        /// result.
        /// </summary>
        public bool Call(ZalnoRel.MObject param0)
        {
            try
            {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                // The boolean is read before EndPCall.
                bool result = func.CheckBoolean();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // Errors and non-boolean returns rejected by CheckBoolean both make the predicate
                // answer false.
                return false;
            }
        }

        /// <summary>
        /// Method-style predicate: self and then the object are pushed, and the result is read the
        /// same way.
        /// </summary>
        public bool CallWithSelf(ZalnoRel.MObject param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                bool result = func.CheckBoolean();
                func.EndPCall();
                return result;
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                // The failure path also answers false.
                return false;
            }
        }
    }

    /// <summary>
    /// A wrapper with no arguments. Its Call uses the function's own Call instead of the
    /// Begin/Push/PCall/End sequence, since there is nothing to push.
    /// </summary>
    private class ZalnoRel_MEventMgr_EventPoolClear_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_MEventMgr_EventPoolClear_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_MEventMgr_EventPoolClear_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Runs the Lua function with no arguments through func.Call. Errors are logged like in the
        /// other wrappers.
        /// </summary>
        public void Call()
        {
            try
            {
                func.Call();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Unlike Call, this path needs the full BeginPCall sequence because self must be pushed as
        /// the sole argument.
        /// </summary>
        public void CallWithSelf()
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards one 64-bit signed integer.
    /// </summary>
    private class System_Action_long_Event : LuaInterface.LuaDelegate
    {
        public System_Action_long_Event(LuaFunction func) : base(func) { }
        public System_Action_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Int64 is pushed with the long Push overload and is the only Lua argument.
        /// </summary>
        public void Call(System.Int64 param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the integer.
        /// </summary>
        public void CallWithSelf(System.Int64 param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// No-argument wrapper with the same structure as the event-pool wrapper: Call goes straight to
    /// func.Call.
    /// </summary>
    private class ZalnoRel_MCommonSliderEndFun_Event : LuaInterface.LuaDelegate
    {
        public ZalnoRel_MCommonSliderEndFun_Event(LuaFunction func) : base(func) { }
        public ZalnoRel_MCommonSliderEndFun_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// Runs the Lua function with no arguments. A failure is logged and ignored.
        /// </summary>
        public void Call()
        {
            try
            {
                func.Call();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Needs BeginPCall and PCall so that self can be pushed as the only argument.
        /// </summary>
        public void CallWithSelf()
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    /// <summary>
    /// Forwards one Texture2D, pushed through PushSealed.
    /// </summary>
    private class MoonCommonLib_ProcessExtractedFrame_Event : LuaInterface.LuaDelegate
    {
        public MoonCommonLib_ProcessExtractedFrame_Event(LuaFunction func) : base(func) { }
        public MoonCommonLib_ProcessExtractedFrame_Event(LuaFunction func, LuaTable self) : base(func, self) { }
        /// <summary>
        /// The texture is the only Lua argument, and no result is read.
        /// </summary>
        public void Call(UnityEngine.Texture2D param0)
        {
            try
            {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }

        /// <summary>
        /// Lua receives self and then the texture.
        /// </summary>
        public void CallWithSelf(UnityEngine.Texture2D param0)
        {
            try
            {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (Exception e)
            {
                MoonCommonLib.MDebug debug = MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton;
                debug.AddErrorLog(e.ToString());
                return;
            }
        }
    }

    private partial class ZalnoRel_MTimerMgr_TimerEventHandler_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Keeps only the Lua function, leaving the call without a self table.
        /// </summary>
        public ZalnoRel_MTimerMgr_TimerEventHandler_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Keeps the Lua function together with a table used as self for method-style calls.
        /// </summary>
        public ZalnoRel_MTimerMgr_TimerEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }
    }
}
