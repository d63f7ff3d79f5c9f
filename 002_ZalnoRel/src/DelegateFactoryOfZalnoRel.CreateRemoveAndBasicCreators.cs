/*
 * Turns Lua functions, optionally paired with a Lua table used as self, into C# delegates of
 * registered types, and takes such delegates back out of multicast delegates. CreateDelegate looks
 * up a per-type creator in dict. It then reuses a LuaDelegate the LuaState already holds for the
 * same function (and self), or calls the creator and registers the new target with the state.
 * RemoveDelegate strips one Lua-backed entry from an invocation list and queues its Lua references
 * for delayed disposal. Each creator returns a no-op delegate for a null function; otherwise it
 * binds a per-type wrapper's Call or CallWithSelf and stores that method on the wrapper, so the
 * cache path can rebuild an equal delegate later.
 */
using UnityEngine;
using System;
using LuaInterface;

public partial class DelegateFactoryOfZalnoRel {
    /// <summary>
    /// Builds a delegate of type t that calls func with no self table. Type t must have a creator
    /// in dict; otherwise a LuaException naming the type is thrown before func is looked at.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func = null) {
        DelegateFactoryOfZalnoRel.DelegateCreate d = null;

        if (!dict.TryGetValue(t, out d)) {
            throw new LuaException($"Delegate {LuaMisc.GetTypeName(t)} not register");
        }

        // The casts make this test use whatever comparison LuaBaseRef defines, not one chosen by
        // the LuaFunction static type. A null func skips the cache entirely and ends at the no-op
        // path at the bottom.
        if ((LuaInterface.LuaBaseRef)func != (LuaInterface.LuaBaseRef)null) {
            LuaState state = func.GetLuaState();
            // Reusing a LuaDelegate already made for this function means two conversions of the
            // same Lua function yield delegates with the same target and method. Delegate equality
            // treats those as equal, so a later Delegate.Remove finds the entry added earlier.
            LuaDelegate target = state.GetLuaDelegate(func);
            if (target != null) {
                // Builds a fresh delegate of type t on the cached target, using the method the
                // creator stored there. Delegate.CreateDelegate only succeeds if that stored
                // method fits t's signature.
                return System.Delegate.CreateDelegate(t, target, target.method);
            }

            // No cached wrapper yet. Flag false makes the creator build a wrapper holding only
            // func and bind its Call.
            var obj = d.Invoke(func, null, false);
            // The creator's delegate targets its wrapper object. Registering that wrapper lets the
            // next CreateDelegate for the same func take the reuse path above instead of making a
            // second, unequal wrapper.
            target = obj.Target as LuaDelegate;
            state.AddLuaDelegate(target, func); 
            return obj;
        }

        // With a null func, every creator returns a delegate that does nothing and returns the
        // default of its result type. Nothing is registered with any LuaState.
        return d.Invoke(null, null, false);
    }

    
    /// <summary>
    /// Same flow as the one-function overload, but the wrapper is made with flag true so that
    /// CallWithSelf also hands self to func. The cache is queried and filled under the func and
    /// self pair, so one function with two different tables gives two distinct targets.
    /// </summary>
    public static System.Delegate CreateDelegate(System.Type t, LuaFunction func, LuaTable self) {
        DelegateFactoryOfZalnoRel.DelegateCreate d = null;

        if (!dict.TryGetValue(t, out d)) {
            throw new LuaException($"Delegate {LuaMisc.GetTypeName(t)} not register");
        }

        if ((LuaInterface.LuaBaseRef)func != (LuaInterface.LuaBaseRef)null) {
            LuaState state = func.GetLuaState();
            // Looks up by both references; a wrapper cached for func alone by the other overload
            // is not assumed to match here.
            LuaDelegate target = state.GetLuaDelegate(func, self);

            if (target != null) {
                return System.Delegate.CreateDelegate(t, target, target.method);
            }

            // Flag true makes the creator store self in the wrapper and bind CallWithSelf rather
            // than Call.
            var dlg = d.Invoke(func, self, true);
            target = dlg.Target as LuaDelegate;
            // Registered under the pair, so a second call with the same func and self returns a
            // delegate equal to this one.
            state.AddLuaDelegate(target, func, self);      
            return dlg;
        }

        // Even with flag true, a null func yields the no-op delegate, because each creator tests
        // func before flag; self plays no part.
        return d.Invoke(null, null, true);
    }

    /// <summary>
    /// Removes from obj the first invocation-list entry whose target is a LuaDelegate wrapping
    /// func, and returns the resulting delegate. The obj argument must be non-null because
    /// GetInvocationList is called on it. If nothing matches, obj comes back unchanged; if the
    /// match was the only entry, Delegate.Remove yields null.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj, LuaFunction func) {
        LuaState state = func.GetLuaState();
        // The entries are taken as a separate array, so reassigning obj inside the loop does not
        // disturb the iteration.
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++) {
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            // Entries not created from Lua have no LuaDelegate target and are skipped. Only the
            // function is compared, so an entry made with a self table also matches when its
            // function is func.
            if (ld != null && ld.func == func) {
                // The break limits this call to one removal even when func was added several
                // times. Example: obj = A + L1 + L1, with both L1 wrapping func, becomes A + L1.
                obj = System.Delegate.Remove(obj, ds[i]);
                // Disposal of the Lua function is deferred through the state rather than done
                // immediately. Only func is queued here; any self table on the wrapper is not.
                state.DelayDispose(ld.func);
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Removes dg from obj. A delegate whose target is not a LuaDelegate goes through plain
    /// Delegate.Remove. A Lua-backed one is matched by its LuaDelegate target, and both its func
    /// and self are queued for delayed disposal.
    /// </summary>
    public static System.Delegate RemoveDelegate(System.Delegate obj, System.Delegate dg) {
        LuaDelegate ld = dg.Target as LuaDelegate;

        if (ld == null) {
            obj = System.Delegate.Remove(obj, dg);
            return obj;
        }

        // The state comes from the wrapped function, so ld.func must be set on any LuaDelegate
        // that reaches this path.
        LuaState state = ld.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++) {
            LuaDelegate ld1 = ds[i].Target as LuaDelegate;

            // Matching on the target works because CreateDelegate reuses the cached LuaDelegate. A
            // dg built a second time from the same func (and self) carries the same target as the
            // entry added earlier.
            if (ld1 != null && ld1 == ld) {
                obj = System.Delegate.Remove(obj, ds[i]);
                state.DelayDispose(ld1.func);
                // Self is queued as well as func, unlike the LuaFunction overload above, which
                // queues func alone.
                state.DelayDispose(ld1.self);
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag) {
        // Creator for Action with the (func, self, flag) shape that CreateDelegate invokes. A null
        // func gives an empty anonymous method, so the result can be invoked without a null check.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            Action ev = delegate {};
            return ev;
        }

        // Flag false: the wrapper holds only func, any self passed in is ignored, and the bound
        // method is Call.
        if (!flag) {
            System_Action_Event target = new System_Action_Event(func);
            Action d = target.Call;
            // Storing the bound method on the wrapper is what lets CreateDelegate later rebuild an
            // equal delegate from a cached LuaDelegate through target.method.
            target.method = d.Method;
            return d;
        }
        else {
            // Flag true: the wrapper also holds self, and CallWithSelf is the method bound, so
            // self reaches the Lua function on each call.
            System_Action_Event target = new System_Action_Event(func, self);
            Action d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Action
    /// </summary>
    private bool Check_System_Action(System.IntPtr L, int pos) { 
    	// Answers whether the value at stack index pos of Lua state L can be taken as an Action,
    	// using TypeChecker's delegate rule.
    	return TypeChecker.CheckDelegateType(typeof(Action), L, pos);
    }

    /// <summary>
    /// Push System.Action
    /// </summary>
    private void Push_System_Action(System.IntPtr L, Action o) { 
    	// Hands the delegate to ToLua.Push, which places it on L's stack.
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) {
        // Same three-way shape for UnityAction: a null func gives a no-op, flag picks Call or
        // CallWithSelf, and the bound method is recorded on the wrapper for cache reuse.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            UnityEngine.Events.UnityAction ev = delegate {};
            return ev;
        }

        if (!flag) {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction d = target.Call;
            // Without this assignment, the cached-target branch of CreateDelegate would have no
            // method to bind for UnityAction.
            target.method = d.Method;
            return d;
        }
        else {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check UnityEngine.Events.UnityAction
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against UnityAction.
    	return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    /// <summary>
    /// Push UnityEngine.Events.UnityAction
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction(System.IntPtr L, UnityEngine.Events.UnityAction o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag) {
        // The no-op Predicate<int> returns default(bool). With no Lua function, every input, for
        // example 7, tests false, so a filter built on it matches nothing.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Predicate<int> ev = delegate {
                return default(System.Boolean);
            };
            return ev;
        }

        if (!flag) {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<int> d = target.Call;
            // Records Call as the method that CreateDelegate's cache path rebinds for
            // Predicate<int>.
            target.method = d.Method;
            return d;
        }
        else {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Predicate`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private bool Check_System_Predicate_int(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Predicate<int>.
    	return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
    }

    /// <summary>
    /// Push System.Predicate`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private void Push_System_Predicate_int(System.IntPtr L, System.Predicate<int> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag) {
        // The no-op Action<int> accepts the int and discards it.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Action<int> ev = delegate {};
            return ev;
        }

        if (!flag) {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            // With self, the int argument still goes through CallWithSelf, together with the
            // stored table.
            System.Action<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Action`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private bool Check_System_Action_int(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Action<int>.
    	return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
    }

    /// <summary>
    /// Push System.Action`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private void Push_System_Action_int(System.IntPtr L, System.Action<int> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag) {
        // The no-op Comparison<int> returns default(int), which is 0. It reports every pair as
        // equal; for example, comparing 3 with 9 gives 0.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Comparison<int> ev = delegate {
                return default(System.Int32);
            };
            return ev;
        }

        if (!flag) {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            // CallWithSelf is bound here so that the comparer's self table travels with it.
            System.Comparison<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Comparison`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private bool Check_System_Comparison_int(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Comparison<int>.
    	return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
    }

    /// <summary>
    /// Push System.Comparison`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private void Push_System_Comparison_int(System.IntPtr L, System.Comparison<int> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Func_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag) {
        // The no-op Func<int, int> returns 0 for any input, for example 42 gives 0, not the input
        // passed through.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Func<int, int> ev = delegate {
                return default(System.Int32);
            };
            return ev;
        }

        if (!flag) {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<int, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            // The self-bound variant gives the same int-to-int signature, with the table supplied
            // by the wrapper.
            System.Func<int, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Func`2[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private bool Check_System_Func_int_int(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Func<int, int>.
    	return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
    }

    /// <summary>
    /// Push System.Func`2[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089],[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private void Push_System_Func_int_int(System.IntPtr L, System.Func<int, int> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// MoonCommonLib_LoadCallBack(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public MoonCommonLib.LoadCallBack MoonCommonLib_LoadCallBack(LuaFunction func, LuaTable self, bool flag) {
        // Creator for MoonCommonLib.LoadCallBack. With no function, whatever the callback is given
        // is discarded.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            MoonCommonLib.LoadCallBack ev = delegate {};
            return ev;
        }

        if (!flag) {
            MoonCommonLib_LoadCallBack_Event target = new MoonCommonLib_LoadCallBack_Event(func);
            MoonCommonLib.LoadCallBack d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            MoonCommonLib_LoadCallBack_Event target = new MoonCommonLib_LoadCallBack_Event(func, self);
            // Binds CallWithSelf so that a Lua method on a table can serve as the load callback.
            MoonCommonLib.LoadCallBack d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check MoonCommonLib.LoadCallBack
    /// </summary>
    private bool Check_MoonCommonLib_LoadCallBack(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against MoonCommonLib.LoadCallBack.
    	return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.LoadCallBack), L, pos);
    }

    /// <summary>
    /// Push MoonCommonLib.LoadCallBack
    /// </summary>
    private void Push_MoonCommonLib_LoadCallBack(System.IntPtr L, MoonCommonLib.LoadCallBack o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// MoonCommonLib_LoadSpriteCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public MoonCommonLib.LoadSpriteCallback MoonCommonLib_LoadSpriteCallback(LuaFunction func, LuaTable self, bool flag) {
        // Creator for MoonCommonLib.LoadSpriteCallback, following the same null, flag-false and
        // flag-true branches as the others.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            MoonCommonLib.LoadSpriteCallback ev = delegate {};
            return ev;
        }

        if (!flag) {
            MoonCommonLib_LoadSpriteCallback_Event target = new MoonCommonLib_LoadSpriteCallback_Event(func);
            MoonCommonLib.LoadSpriteCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            MoonCommonLib_LoadSpriteCallback_Event target = new MoonCommonLib_LoadSpriteCallback_Event(func, self);
            MoonCommonLib.LoadSpriteCallback d = target.CallWithSelf;
            // Recording the method keeps a repeated conversion of the same func and self equal, so
            // the callback can later be detached.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check MoonCommonLib.LoadSpriteCallback
    /// </summary>
    private bool Check_MoonCommonLib_LoadSpriteCallback(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against MoonCommonLib.LoadSpriteCallback.
    	return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.LoadSpriteCallback), L, pos);
    }

    /// <summary>
    /// Push MoonCommonLib.LoadSpriteCallback
    /// </summary>
    private void Push_MoonCommonLib_LoadSpriteCallback(System.IntPtr L, MoonCommonLib.LoadSpriteCallback o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// DG_Tweening_TweenCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag) {
        // Creator for DG.Tweening.TweenCallback. A null func gives a callback that runs and does
        // nothing.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            DG.Tweening.TweenCallback ev = delegate {};
            return ev;
        }

        if (!flag) {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback d = target.Call;
            // Stored so that CreateDelegate can rebind Call on a cached wrapper for TweenCallback.
            target.method = d.Method;
            return d;
        }
        else {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check DG.Tweening.TweenCallback
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against DG.Tweening.TweenCallback.
    	return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    /// <summary>
    /// Push DG.Tweening.TweenCallback
    /// </summary>
    private void Push_DG_Tweening_TweenCallback(System.IntPtr L, DG.Tweening.TweenCallback o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// ZalnoRel_UIDragDropContainer_DropDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public ZalnoRel.UIDragDropContainer.DropDelegate ZalnoRel_UIDragDropContainer_DropDelegate(LuaFunction func, LuaTable self, bool flag) {
        // Creator for ZalnoRel.UIDragDropContainer.DropDelegate. The no-op variant ignores every
        // drop it is handed.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            ZalnoRel.UIDragDropContainer.DropDelegate ev = delegate {};
            return ev;
        }

        if (!flag) {
            ZalnoRel_UIDragDropContainer_DropDelegate_Event target = new ZalnoRel_UIDragDropContainer_DropDelegate_Event(func);
            ZalnoRel.UIDragDropContainer.DropDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            ZalnoRel_UIDragDropContainer_DropDelegate_Event target = new ZalnoRel_UIDragDropContainer_DropDelegate_Event(func, self);
            ZalnoRel.UIDragDropContainer.DropDelegate d = target.CallWithSelf;
            // Binds the self-aware entry point, so a table-based Lua handler receives its table on
            // each drop.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check ZalnoRel.UIDragDropContainer.DropDelegate
    /// </summary>
    private bool Check_ZalnoRel_UIDragDropContainer_DropDelegate(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against the drop delegate type.
    	return TypeChecker.CheckDelegateType(typeof(ZalnoRel.UIDragDropContainer.DropDelegate), L, pos);
    }

    /// <summary>
    /// Push ZalnoRel.UIDragDropContainer.DropDelegate
    /// </summary>
    private void Push_ZalnoRel_UIDragDropContainer_DropDelegate(System.IntPtr L, ZalnoRel.UIDragDropContainer.DropDelegate o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// ZalnoRel_MUIListenerBase_UIEventDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public ZalnoRel.MUIListenerBase.UIEventDelegate ZalnoRel_MUIListenerBase_UIEventDelegate(LuaFunction func, LuaTable self, bool flag) {
        // Creator for ZalnoRel.MUIListenerBase.UIEventDelegate. A null func yields a handler that
        // swallows events.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            ZalnoRel.MUIListenerBase.UIEventDelegate ev = delegate {};
            return ev;
        }

        if (!flag) {
            ZalnoRel_MUIListenerBase_UIEventDelegate_Event target = new ZalnoRel_MUIListenerBase_UIEventDelegate_Event(func);
            ZalnoRel.MUIListenerBase.UIEventDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            ZalnoRel_MUIListenerBase_UIEventDelegate_Event target = new ZalnoRel_MUIListenerBase_UIEventDelegate_Event(func, self);
            ZalnoRel.MUIListenerBase.UIEventDelegate d = target.CallWithSelf;
            // Recorded here so that RemoveDelegate can match a later conversion of the same
            // handler by its shared target.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check ZalnoRel.MUIListenerBase.UIEventDelegate
    /// </summary>
    private bool Check_ZalnoRel_MUIListenerBase_UIEventDelegate(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against the UI event delegate type.
    	return TypeChecker.CheckDelegateType(typeof(ZalnoRel.MUIListenerBase.UIEventDelegate), L, pos);
    }

    /// <summary>
    /// Push ZalnoRel.MUIListenerBase.UIEventDelegate
    /// </summary>
    private void Push_ZalnoRel_MUIListenerBase_UIEventDelegate(System.IntPtr L, ZalnoRel.MUIListenerBase.UIEventDelegate o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Action_System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Action<System.Action> System_Action_System_Action(LuaFunction func, LuaTable self, bool flag) {
        // The no-op Action<Action> never invokes the Action it receives, so any continuation
        // passed to it is dropped.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Action<System.Action> ev = delegate {};
            return ev;
        }

        if (!flag) {
            System_Action_System_Action_Event target = new System_Action_System_Action_Event(func);
            System.Action<System.Action> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_System_Action_Event target = new System_Action_System_Action_Event(func, self);
            System.Action<System.Action> d = target.CallWithSelf;
            // Flag true binds CallWithSelf, so the inner Action argument reaches the Lua function
            // together with self.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Action`1[[System.Action, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private bool Check_System_Action_System_Action(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Action<Action>.
    	return TypeChecker.CheckDelegateType(typeof(System.Action<System.Action>), L, pos);
    }

    /// <summary>
    /// Push System.Action`1[[System.Action, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]
    /// </summary>
    private void Push_System_Action_System_Action(System.IntPtr L, System.Action<System.Action> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// MoonCommonLib_FxLoadedHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public MoonCommonLib.FxLoadedHandler MoonCommonLib_FxLoadedHandler(LuaFunction func, LuaTable self, bool flag) {
        // Creator for MoonCommonLib.FxLoadedHandler, using the same null, Call and CallWithSelf
        // branches.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            MoonCommonLib.FxLoadedHandler ev = delegate {};
            return ev;
        }

        if (!flag) {
            MoonCommonLib_FxLoadedHandler_Event target = new MoonCommonLib_FxLoadedHandler_Event(func);
            MoonCommonLib.FxLoadedHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            MoonCommonLib_FxLoadedHandler_Event target = new MoonCommonLib_FxLoadedHandler_Event(func, self);
            MoonCommonLib.FxLoadedHandler d = target.CallWithSelf;
            // Keeps the cached-target path able to rebuild this handler type.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check MoonCommonLib.FxLoadedHandler
    /// </summary>
    private bool Check_MoonCommonLib_FxLoadedHandler(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against MoonCommonLib.FxLoadedHandler.
    	return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.FxLoadedHandler), L, pos);
    }

    /// <summary>
    /// Push MoonCommonLib.FxLoadedHandler
    /// </summary>
    private void Push_MoonCommonLib_FxLoadedHandler(System.IntPtr L, MoonCommonLib.FxLoadedHandler o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// MoonCommonLib_FxDestroyHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public MoonCommonLib.FxDestroyHandler MoonCommonLib_FxDestroyHandler(LuaFunction func, LuaTable self, bool flag) {
        // Creator for MoonCommonLib.FxDestroyHandler. With no function, destroy notifications are
        // ignored.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            MoonCommonLib.FxDestroyHandler ev = delegate {};
            return ev;
        }

        if (!flag) {
            MoonCommonLib_FxDestroyHandler_Event target = new MoonCommonLib_FxDestroyHandler_Event(func);
            MoonCommonLib.FxDestroyHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            MoonCommonLib_FxDestroyHandler_Event target = new MoonCommonLib_FxDestroyHandler_Event(func, self);
            MoonCommonLib.FxDestroyHandler d = target.CallWithSelf;
            // Stored for reuse, so that removing a handler made from the same func and self finds
            // this target.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check MoonCommonLib.FxDestroyHandler
    /// </summary>
    private bool Check_MoonCommonLib_FxDestroyHandler(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against MoonCommonLib.FxDestroyHandler.
    	return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.FxDestroyHandler), L, pos);
    }

    /// <summary>
    /// Push MoonCommonLib.FxDestroyHandler
    /// </summary>
    private void Push_MoonCommonLib_FxDestroyHandler(System.IntPtr L, MoonCommonLib.FxDestroyHandler o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Action_UnityEngine_Texture2D(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag) {
        // Creator for Action<Texture2D>. The no-op variant receives the texture and does nothing
        // with it.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Action<UnityEngine.Texture2D> ev = delegate {};
            return ev;
        }

        if (!flag) {
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func);
            System.Action<UnityEngine.Texture2D> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_UnityEngine_Texture2D_Event target = new System_Action_UnityEngine_Texture2D_Event(func, self);
            System.Action<UnityEngine.Texture2D> d = target.CallWithSelf;
            // With self, the texture argument and the stored table both go through CallWithSelf.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Action`1[[UnityEngine.Texture2D, UnityEngine.CoreModule, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]
    /// </summary>
    private bool Check_System_Action_UnityEngine_Texture2D(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Action<Texture2D>.
    	return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
    }

    /// <summary>
    /// Push System.Action`1[[UnityEngine.Texture2D, UnityEngine.CoreModule, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]
    /// </summary>
    private void Push_System_Action_UnityEngine_Texture2D(System.IntPtr L, System.Action<UnityEngine.Texture2D> o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// ZalnoRel_LoadABCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public ZalnoRel.LoadABCompleteHandler ZalnoRel_LoadABCompleteHandler(LuaFunction func, LuaTable self, bool flag) {
        // Creator for ZalnoRel.LoadABCompleteHandler, following the shared three-branch shape.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            ZalnoRel.LoadABCompleteHandler ev = delegate {};
            return ev;
        }

        if (!flag) {
            ZalnoRel_LoadABCompleteHandler_Event target = new ZalnoRel_LoadABCompleteHandler_Event(func);
            ZalnoRel.LoadABCompleteHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            ZalnoRel_LoadABCompleteHandler_Event target = new ZalnoRel_LoadABCompleteHandler_Event(func, self);
            ZalnoRel.LoadABCompleteHandler d = target.CallWithSelf;
            // The recorded method lets CreateDelegate rebind this handler type from a cached
            // wrapper.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check ZalnoRel.LoadABCompleteHandler
    /// </summary>
    private bool Check_ZalnoRel_LoadABCompleteHandler(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against ZalnoRel.LoadABCompleteHandler.
    	return TypeChecker.CheckDelegateType(typeof(ZalnoRel.LoadABCompleteHandler), L, pos);
    }

    /// <summary>
    /// Push ZalnoRel.LoadABCompleteHandler
    /// </summary>
    private void Push_ZalnoRel_LoadABCompleteHandler(System.IntPtr L, ZalnoRel.LoadABCompleteHandler o) { 
    	ToLua.Push(L, o);
    }
    /// <summary>
    /// System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    /// </summary>
    public System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset(LuaFunction func, LuaTable self, bool flag) {
        // Creator for the two-argument Action taking a TextMeshProUGUI and a TMP_FontAsset. The
        // no-op variant discards both.
        if ((LuaBaseRef)func == (LuaBaseRef)null) {
            System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> ev = delegate {};
            return ev;
        }

        if (!flag) {
            System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event target = new System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event(func);
            System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event target = new System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset_Event(func, self);
            System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> d = target.CallWithSelf;
            // CallWithSelf takes both arguments and supplies the stored table as well.
            target.method = d.Method;
            return d;
        }
    }


    /// <summary>
    /// Check System.Action`2[[TMPro.TextMeshProUGUI, TMPro, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null],[TMPro.TMP_FontAsset, TMPro, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]
    /// </summary>
    private bool Check_System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset(System.IntPtr L, int pos) { 
    	// Tests the Lua value at pos against Action<TextMeshProUGUI, TMP_FontAsset>.
    	return TypeChecker.CheckDelegateType(typeof(System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>), L, pos);
    }

    /// <summary>
    /// Push System.Action`2[[TMPro.TextMeshProUGUI, TMPro, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null],[TMPro.TMP_FontAsset, TMPro, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]]
    /// </summary>
    private void Push_System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset(System.IntPtr L, System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> o) { 
    	// Pushes this two-argument Action onto L's stack through ToLua.Push, as the other Push_
    	// helpers do for their types.
    	ToLua.Push(L, o);
    }
}
