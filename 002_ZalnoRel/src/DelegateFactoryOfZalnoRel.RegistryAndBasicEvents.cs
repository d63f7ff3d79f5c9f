/*
 * Turns Lua functions into C# delegates and lets Lua check and receive delegates of specific
 * types. Each nested LuaDelegate subclass holds a LuaFunction, plus a LuaTable when built with
 * one. Call sends the C# arguments to Lua in order; CallWithSelf sends the table first and then
 * the same arguments. If a call throws, the exception is logged through MDebug and swallowed, and
 * typed callbacks return the default value. Each public factory method returns a no-op delegate
 * for a null function, or else binds Call or CallWithSelf depending on its flag; the matching
 * Check_ and Push_ methods pass the delegate type to TypeChecker and ToLua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.EventSystems;
using DG.Tweening;


public partial class DelegateFactoryOfZalnoRel
{

    /// <summary>
    /// Static table of DelegateCreate values keyed by delegate Type, so every instance of this
    /// partial class sees the same entries; Dictionary.Add with a Type already present throws,
    /// while the indexer overwrites it, so each Type maps to one creator.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// One shared instance, built with the empty public constructor during static initialization,
    /// because the factory, Check_ and Push_ methods below are instance members and need an object
    /// to be called on.
    /// </summary>
    static DelegateFactoryOfZalnoRel factory = new DelegateFactoryOfZalnoRel();

    /// <summary>
    /// Wrapper for a parameterless, void callback: neither method pushes C# arguments or reads a
    /// result back from Lua.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) :base(func)
        { 

        }

        /// <summary>
        /// This overload keeps the table that CallWithSelf pushes; objects built with the
        /// single-argument constructor are only bound to Call by the factory methods below.
        /// </summary>
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call()
        {
             try
             {            
                 // With no arguments and no return value, the function's own Call is used instead
                 // of the Begin/Push/PCall/End sequence the typed wrappers need.
                 func.Call();            
             }
             catch(Exception e)
             {
                 // A Lua error or a marshalling exception ends up here as an error log entry and
                 // goes no further, so the C# code that raised the callback carries on as if it
                 // returned normally.
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf()
        {
             try
             {
                 // The table is pushed between BeginPCall and PCall so it becomes the first Lua
                 // argument, which is what a Lua function written with a colon expects as its
                 // receiver.
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Same shape as System_Action_Event, with no arguments and no result. It has its own wrapper
    /// class so the delegate bound to it has the UnityAction signature.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) :base(func)
        { 

        }

        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call()
        {
             try
             {            
                 func.Call();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf()
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Wrapper whose methods take one int and return a bool, so both Call and CallWithSelf must
    /// read a result back from the Lua stack.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public bool Call(int param0)
        {
             try
             {            
                 // Arguments are pushed in parameter order after BeginPCall; with self absent the
                 // int is the first Lua argument, so a Lua predicate like function(x) return x > 3
                 // end sees it as x.
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.PCall();           
                 // The result is read after PCall and before EndPCall, while the call is still
                 // open; CheckBoolean takes the value the Lua function returned.
                 bool ret = func.CheckBoolean();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 // On any failure the predicate answers false, so code filtering with it treats
                 // the element as not matching instead of stopping.
                 return default(bool);
             }
        }

        public bool CallWithSelf(int param0)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push(param0);            
                 func.PCall();           
                 // The same read as in Call; the extra table argument changes only what Lua
                 // receives, not where the result is read from.
                 bool ret = func.CheckBoolean();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 return default(bool);
             }
        }
    }

    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(int param0)
        {
             try
             {            
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(int param0)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push(param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Comparison wrapper: two ints go to Lua and a single number comes back, read as negative,
    /// zero or positive by whatever sort uses it.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public int Call(int param0, int param1)
        {
             try
             {            
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.Push(param1);            
                 func.PCall();           
                 // The Lua number is cast to int, which truncates toward zero: a Lua return of 2.7
                 // gives 2 and -0.5 gives 0, so a fractional result between -1 and 1 reads as
                 // equal.
                 int ret = (int)func.CheckNumber();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 // A failed comparison returns 0, so the two items are treated as equal and the
                 // sort carries on without an exception.
                 return default(int);
             }
        }

        public int CallWithSelf(int param0, int param1)
        {
             try
             {
                 func.BeginPCall();            
                 // Order on the Lua side becomes (self, param0, param1), so a colon-style Lua
                 // comparer receives the two ints as its two named parameters.
                 func.Push(self);            
                 func.Push(param0);            
                 func.Push(param1);            
                 func.PCall();           
                 int ret = (int)func.CheckNumber();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 return default(int);
             }
        }
    }

    /// <summary>
    /// Maps one int to an int through Lua; the same truncating cast applies to the returned number.
    /// </summary>
    class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public int Call(int param0)
        {
             try
             {            
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.PCall();           
                 // A Lua result of 10.9 becomes 10 here; the value is read before EndPCall closes
                 // the call.
                 int ret = (int)func.CheckNumber();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 // On exception the caller gets 0, so a zero result cannot by itself tell a real
                 // answer from a failed call.
                 return default(int);
             }
        }

        public int CallWithSelf(int param0)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push(param0);            
                 func.PCall();           
                 int ret = (int)func.CheckNumber();
                 func.EndPCall();            
                 return ret;
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                 
                 return default(int);
             }
        }
    }

    /// <summary>
    /// Void callback with a Unity object, an arbitrary object and an unsigned number, pushed to Lua
    /// in that order.
    /// </summary>
    class MoonCommonLib_LoadCallBack_Event : LuaDelegate
    {
        public MoonCommonLib_LoadCallBack_Event(LuaFunction func) :base(func)
        { 

        }

        public MoonCommonLib_LoadCallBack_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(UnityEngine.Object param0, object param1, uint param2)
        {
             try
             {            
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.Push(param1);            
                 // The uint is pushed last, so on the Lua side it is the third argument, or the
                 // fourth when self comes first.
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(UnityEngine.Object param0, object param1, uint param2)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push(param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void callback carrying a Sprite and an arbitrary object; nothing is returned to C#.
    /// </summary>
    class MoonCommonLib_LoadSpriteCallback_Event : LuaDelegate
    {
        public MoonCommonLib_LoadSpriteCallback_Event(LuaFunction func) :base(func)
        { 

        }

        public MoonCommonLib_LoadSpriteCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(UnityEngine.Sprite param0, object param1)
        {
             try
             {            
                 func.BeginPCall();            
                 // The Sprite is pushed with PushSealed and the extra object with the general
                 // Push, keeping parameter order intact.
                 func.PushSealed(param0);            
                 func.Push(param1);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(UnityEngine.Sprite param0, object param1)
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
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Parameterless void wrapper like System_Action_Event, kept separate so the delegate bound to
    /// it can have the DOTween TweenCallback signature.
    /// </summary>
    class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) :base(func)
        { 

        }

        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call()
        {
             try
             {            
                 func.Call();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf()
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Carries five values to Lua: the drag item, two strings, a bool and the pointer event, in
    /// that order.
    /// </summary>
    class ZalnoRel_UIDragDropContainer_DropDelegate_Event : LuaDelegate
    {
        public ZalnoRel_UIDragDropContainer_DropDelegate_Event(LuaFunction func) :base(func)
        { 

        }

        public ZalnoRel_UIDragDropContainer_DropDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(ZalnoRel.UIDragDropItem param0, string param1, string param2, bool param3, UnityEngine.EventSystems.PointerEventData param4)
        {
             try
             {            
                 func.BeginPCall();            
                 // Casting to UnityEngine.Object makes the compiler pick the Push overload for
                 // Unity objects rather than one chosen from the item's own type.
                 func.Push((UnityEngine.Object)param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.Push(param3);            
                 // PointerEventData goes through PushObject, unlike the strings and bool, which
                 // use the typed Push overloads.
                 func.PushObject(param4);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(ZalnoRel.UIDragDropItem param0, string param1, string param2, bool param3, UnityEngine.EventSystems.PointerEventData param4)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 // After self, the argument order matches Call exactly, so the Lua handler's
                 // parameters shift by one position only.
                 func.Push((UnityEngine.Object)param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.Push(param3);            
                 func.PushObject(param4);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void UI event callback with the GameObject and pointer data, in that order.
    /// </summary>
    class ZalnoRel_MUIListenerBase_UIEventDelegate_Event : LuaDelegate
    {
        public ZalnoRel_MUIListenerBase_UIEventDelegate_Event(LuaFunction func) :base(func)
        { 

        }

        public ZalnoRel_MUIListenerBase_UIEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
             try
             {            
                 func.BeginPCall();            
                 func.PushSealed(param0);            
                 func.PushObject(param1);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PushSealed(param0);            
                 func.PushObject(param1);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Passes a C# Action into Lua as an argument, so the Lua side gets a delegate it can keep or
    /// call later.
    /// </summary>
    class System_Action_System_Action_Event : LuaDelegate
    {
        public System_Action_System_Action_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Action_System_Action_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(Action param0)
        {
             try
             {            
                 func.BeginPCall();            
                 // The cast to object makes the compiler pick the object-typed Push overload for
                 // the Action instead of an overload closer to the delegate type.
                 func.Push((object)param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(Action param0)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push((object)param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void callback carrying a GameObject, an int and an arbitrary object.
    /// </summary>
    class MoonCommonLib_FxLoadedHandler_Event : LuaDelegate
    {
        public MoonCommonLib_FxLoadedHandler_Event(LuaFunction func) :base(func)
        { 

        }

        public MoonCommonLib_FxLoadedHandler_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(GameObject param0, int param1, object param2)
        {
             try
             {            
                 func.BeginPCall();            
                 // The GameObject goes through PushSealed while the int and object use Push, in
                 // the same order as the parameters.
                 func.PushSealed(param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(GameObject param0, int param1, object param2)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PushSealed(param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void callback whose first value is a bool, followed by an int and an arbitrary object.
    /// </summary>
    class MoonCommonLib_FxDestroyHandler_Event : LuaDelegate
    {
        public MoonCommonLib_FxDestroyHandler_Event(LuaFunction func) :base(func)
        { 

        }

        public MoonCommonLib_FxDestroyHandler_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(bool param0, int param1, object param2)
        {
             try
             {            
                 func.BeginPCall();            
                 func.Push(param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(bool param0, int param1, object param2)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.Push(param0);            
                 func.Push(param1);            
                 func.Push(param2);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void callback with a single Texture2D, pushed with PushSealed.
    /// </summary>
    class System_Action_UnityEngine_Texture2D_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Texture2D_Event(LuaFunction func) :base(func)
        { 

        }

        public System_Action_UnityEngine_Texture2D_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(UnityEngine.Texture2D param0)
        {
             try
             {            
                 func.BeginPCall();            
                 func.PushSealed(param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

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
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }

    /// <summary>
    /// Void callback with one ABInfo value, pushed through PushObject.
    /// </summary>
    class ZalnoRel_LoadABCompleteHandler_Event : LuaDelegate
    {
        public ZalnoRel_LoadABCompleteHandler_Event(LuaFunction func) :base(func)
        { 

        }

        public ZalnoRel_LoadABCompleteHandler_Event(LuaFunction func, LuaTable self) : base(func, self)
        { 

        }

        public void Call(ZalnoRel.ABInfo param0)
        {
             try
             {            
                 func.BeginPCall();            
                 func.PushObject(param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }

        public void CallWithSelf(ZalnoRel.ABInfo param0)
        {
             try
             {
                 func.BeginPCall();            
                 func.Push(self);            
                 func.PushObject(param0);            
                 func.PCall();            
                 func.EndPCall();            
             }
             catch(Exception e)
             {
                 MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
             }
        }
    }


    /// <summary>
    /// Builds an Action taking a LoopScrollRect from a Lua function. The flag decides whether self
    /// is passed to Lua, and a null function gives an Action that does nothing.
    /// </summary>
    public System.Action<ZalnoRel.LoopScrollRect> System_Action_ZalnoRel_LoopScrollRect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null Lua function still yields a callable delegate, so C# code can invoke the
            // result without a null check; the empty body ignores the argument.
            Action<ZalnoRel.LoopScrollRect> tmp_func = delegate(ZalnoRel.LoopScrollRect param0) 
            {
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // With flag false the table is not handed to the wrapper, and the delegate is bound to
            // Call, so Lua receives only the LoopScrollRect.
            System_Action_ZalnoRel_LoopScrollRect_Event target = new System_Action_ZalnoRel_LoopScrollRect_Event(func);
            Action<ZalnoRel.LoopScrollRect> d = target.Call;
            // The wrapper records the MethodInfo of the method the delegate was bound to, Call
            // here and CallWithSelf in the other branch.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag true the table is stored and the delegate is bound to CallWithSelf, so Lua
            // receives (self, LoopScrollRect).
            System_Action_ZalnoRel_LoopScrollRect_Event target = new System_Action_ZalnoRel_LoopScrollRect_Event(func, self);
            Action<ZalnoRel.LoopScrollRect> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// L is the Lua state and pos a stack index; the question of whether that slot can serve as
    /// this delegate type is left to TypeChecker.
    /// </summary>
    bool Check_System_Action_ZalnoRel_LoopScrollRect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.LoopScrollRect>), L, pos);
    }

    /// <summary>
    /// Puts an existing C# delegate of this type on the Lua stack through ToLua.
    /// </summary>
    void Push_System_Action_ZalnoRel_LoopScrollRect(IntPtr L, System.Action<ZalnoRel.LoopScrollRect> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Same three-way construction for a Func that maps an int to a GameObject, so the delegate
    /// must always produce a value.
    /// </summary>
    public System.Func<System.Int32, UnityEngine.GameObject> System_Func_int_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Func<System.Int32, UnityEngine.GameObject> tmp_func = delegate(System.Int32 param0) 
            {
                // With no Lua function the delegate returns default(GameObject), which is null, so
                // callers must cope with a null GameObject.
                return default(UnityEngine.GameObject);
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // flag false: the Lua function receives only the int.
            System_Func_int_UnityEngine_GameObject_Event target = new System_Func_int_UnityEngine_GameObject_Event(func);
            Func<System.Int32, UnityEngine.GameObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: the table comes first, followed by the int.
            System_Func_int_UnityEngine_GameObject_Event target = new System_Func_int_UnityEngine_GameObject_Event(func, self);
            Func<System.Int32, UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Uses the closed generic type, so only Func&lt;int, GameObject&gt; is matched, not other Func
    /// shapes.
    /// </summary>
    bool Check_System_Func_int_UnityEngine_GameObject(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, UnityEngine.GameObject>), L, pos);
    }

    void Push_System_Func_int_UnityEngine_GameObject(IntPtr L, System.Func<System.Int32, UnityEngine.GameObject> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for an Action taking a Transform and an int; a null function gives a delegate that
    /// ignores both.
    /// </summary>
    public System.Action<UnityEngine.Transform, System.Int32> System_Action_UnityEngine_Transform_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Action<UnityEngine.Transform, System.Int32> tmp_func = delegate(UnityEngine.Transform param0, System.Int32 param1) 
            {
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // Unlike the flag-true branch, the table argument is not stored here, so CallWithSelf
            // would have no self to push.
            System_Action_UnityEngine_Transform_int_Event target = new System_Action_UnityEngine_Transform_int_Event(func);
            Action<UnityEngine.Transform, System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_Transform_int_Event target = new System_Action_UnityEngine_Transform_int_Event(func, self);
            Action<UnityEngine.Transform, System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Delegate type check for Action&lt;Transform, int&gt; at the given stack position.
    /// </summary>
    bool Check_System_Action_UnityEngine_Transform_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Transform, System.Int32>), L, pos);
    }

    void Push_System_Action_UnityEngine_Transform_int(IntPtr L, System.Action<UnityEngine.Transform, System.Int32> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for an Action taking a ScrollRectWithCallback, following the same null, Call and
    /// CallWithSelf branches.
    /// </summary>
    public System.Action<ZalnoRel.ScrollRectWithCallback> System_Action_ZalnoRel_ScrollRectWithCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Action<ZalnoRel.ScrollRectWithCallback> tmp_func = delegate(ZalnoRel.ScrollRectWithCallback param0) 
            {
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // flag false binds Call; whatever table was passed in is dropped.
            System_Action_ZalnoRel_ScrollRectWithCallback_Event target = new System_Action_ZalnoRel_ScrollRectWithCallback_Event(func);
            Action<ZalnoRel.ScrollRectWithCallback> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true keeps the table so each call from C# reaches Lua as (self, scrollRect).
            System_Action_ZalnoRel_ScrollRectWithCallback_Event target = new System_Action_ZalnoRel_ScrollRectWithCallback_Event(func, self);
            Action<ZalnoRel.ScrollRectWithCallback> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_ZalnoRel_ScrollRectWithCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.ScrollRectWithCallback>), L, pos);
    }

    void Push_System_Action_ZalnoRel_ScrollRectWithCallback(IntPtr L, System.Action<ZalnoRel.ScrollRectWithCallback> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for the parameterless OnFinished delegate type; the anonymous method below uses
    /// delegate() with no parameters to match it.
    /// </summary>
    public ZalnoRel.UITurnTableAnimationCurve.OnFinished ZalnoRel_UITurnTableAnimationCurve_OnFinished(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            ZalnoRel.UITurnTableAnimationCurve.OnFinished tmp_func = delegate() 
            {
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // A finished-notification wrapper bound to Call, with no arguments sent to Lua.
            ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event target = new ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event(func);
            ZalnoRel.UITurnTableAnimationCurve.OnFinished d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag set, the only value Lua receives is the table itself.
            ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event target = new ZalnoRel_UITurnTableAnimationCurve_OnFinished_Event(func, self);
            ZalnoRel.UITurnTableAnimationCurve.OnFinished d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_ZalnoRel_UITurnTableAnimationCurve_OnFinished(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZalnoRel.UITurnTableAnimationCurve.OnFinished), L, pos);
    }

    void Push_ZalnoRel_UITurnTableAnimationCurve_OnFinished(IntPtr L, ZalnoRel.UITurnTableAnimationCurve.OnFinished o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for an Action taking a bool and a float; a null function gives a delegate that
    /// ignores both values.
    /// </summary>
    public System.Action<System.Boolean, System.Single> System_Action_bool_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Action<System.Boolean, System.Single> tmp_func = delegate(System.Boolean param0, System.Single param1) 
            {
            };

            return tmp_func;
        }
        else if (!flag)
        {
            System_Action_bool_float_Event target = new System_Action_bool_float_Event(func);
            Action<System.Boolean, System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // CallWithSelf puts the table before the bool and float, so a colon-style Lua handler
            // sees them as its two named parameters.
            System_Action_bool_float_Event target = new System_Action_bool_float_Event(func, self);
            Action<System.Boolean, System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_bool_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.Single>), L, pos);
    }

    void Push_System_Action_bool_float(IntPtr L, System.Action<System.Boolean, System.Single> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for a Func that tests an MEntity and returns a bool.
    /// </summary>
    public System.Func<ZalnoRel.MEntity, System.Boolean> System_Func_ZalnoRel_MEntity_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Func<ZalnoRel.MEntity, System.Boolean> tmp_func = delegate(ZalnoRel.MEntity param0) 
            {
                // Without a Lua function every entity is reported as false, which is
                // default(bool).
                return default(System.Boolean);
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // flag false: only the entity reaches Lua, and the bool it returns becomes the
            // delegate's result.
            System_Func_ZalnoRel_MEntity_bool_Event target = new System_Func_ZalnoRel_MEntity_bool_Event(func);
            Func<ZalnoRel.MEntity, System.Boolean> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // flag true: the table precedes the entity in the Lua call.
            System_Func_ZalnoRel_MEntity_bool_Event target = new System_Func_ZalnoRel_MEntity_bool_Event(func, self);
            Func<ZalnoRel.MEntity, System.Boolean> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Func_ZalnoRel_MEntity_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<ZalnoRel.MEntity, System.Boolean>), L, pos);
    }

    void Push_System_Func_ZalnoRel_MEntity_bool(IntPtr L, System.Func<ZalnoRel.MEntity, System.Boolean> o)
    {
        ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for a Func with no parameters that returns a bool, so the Lua function decides the
    /// answer on each call.
    /// </summary>
    public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Func<System.Boolean> tmp_func = delegate() 
            {
                // A null Lua function gives a delegate that always answers false.
                return default(System.Boolean);
            };

            return tmp_func;
        }
        else if (!flag)
        {
            // Each call runs the Lua function with no arguments and returns its bool.
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            Func<System.Boolean> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag set, each call sends only the table to Lua.
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            Func<System.Boolean> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Func_bool(IntPtr L, int pos)
    {
        // Checks the stack slot against Func<bool> specifically.
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
    }

    void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Empty constructor; the shared instance in the static field above is created with it.
    /// </summary>
    public DelegateFactoryOfZalnoRel()
    {

    }
}
