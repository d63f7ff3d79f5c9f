/*
 * Lets Lua functions stand in for a fixed set of C# delegate types under the ToLua runtime.
 * Register fills a Type-keyed table and three per-type generic slots with the creator, checker and
 * pusher methods of one shared factory instance, and it must run, normally through Init, before
 * any lookup. CreateDelegate finds the creator for a requested Type, then either rebinds a wrapper
 * already cached in the LuaState for that function (and self table) or builds a new one and caches
 * it. Each nested wrapper class keeps the LuaFunction and optional self table, pushes the C#
 * arguments onto the Lua stack, runs the call, reads back any result, and logs exceptions instead
 * of throwing them. RemoveDelegate takes a Lua-backed entry out of a multicast chain and hands its
 * Lua references to the state for delayed disposal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 委托工厂，在此处分析委托类型并分派到自动生成的方法里，以处理 delegate 流程
/// </summary>
public class DelegateFactoryOfDefault
{
    /// <summary>
    /// Signature shared by every creator below: func is the Lua function to wrap, self is the table
    /// passed as the first Lua argument, and flag picks the self-passing entry point (true) or the
    /// plain one (false).
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    /// <summary>
    /// Maps each supported delegate Type to its creator; CreateDelegate throws a LuaException for
    /// any Type missing here, so a new delegate type needs an entry in Register.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// Single instance whose instance methods are bound into dict and the trait slots; the creators
    /// keep no per-call state on it, so one shared object serves every delegate type.
    /// </summary>
    private static DelegateFactoryOfDefault factory = new DelegateFactoryOfDefault();

    /// <summary>
    /// Entry point for start-up; it only forwards to Register, so calling it again rebuilds every
    /// table.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    /// <summary>
    /// Fills four parallel registries for the same list of delegate types; a type must appear in
    /// all four to be created by Type, created by generic type argument, checked on the Lua stack
    /// and pushed back to Lua.
    /// </summary>
    public static void Register()
    {
        // Dictionary.Add throws on a duplicate key, so clearing first lets Register run more than
        // once without an ArgumentException.
        dict.Clear();

        // Each entry binds a factory method as the creator for one delegate Type; the Type must
        // match the creator's return type, because CreateDelegate later rebinds cached wrappers to
        // this Type.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<System.Int32>), new DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateCreate(factory.System_Func_int_int));
        dict.Add(typeof(MoonCommonLib.LoadCallBack), new DelegateCreate(factory.MoonCommonLib_LoadCallBack));
        dict.Add(typeof(MoonCommonLib.LoadSpritesCallBack), new DelegateCreate(factory.MoonCommonLib_LoadSpritesCallBack));
        dict.Add(typeof(System.Action<System.Action>), new DelegateCreate(factory.System_Action_System_Action));
        dict.Add(typeof(TMPro.TMP_InputField.OnValidateInput), new DelegateCreate(factory.TMPro_TMP_InputField_OnValidateInput));
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        dict.Add(typeof(System.Func<System.String, System.Boolean>), new DelegateCreate(factory.System_Func_string_bool));
        dict.Add(typeof(MoonCommonLib.ProcessExtractedFrame), new DelegateCreate(factory.MoonCommonLib_ProcessExtractedFrame));

        // The same creators are handed to DelegateTraits<T>.Init, so code that knows the delegate
        // type as a generic argument can build it without going through dict.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<MoonCommonLib.LoadCallBack>.Init(factory.MoonCommonLib_LoadCallBack);
        DelegateTraits<MoonCommonLib.LoadSpritesCallBack>.Init(factory.MoonCommonLib_LoadSpritesCallBack);
        DelegateTraits<System.Action<System.Action>>.Init(factory.System_Action_System_Action);
        DelegateTraits<TMPro.TMP_InputField.OnValidateInput>.Init(factory.TMPro_TMP_InputField_OnValidateInput);
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
        DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate);
        DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
        DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        DelegateTraits<System.Func<System.String, System.Boolean>>.Init(factory.System_Func_string_bool);
        DelegateTraits<MoonCommonLib.ProcessExtractedFrame>.Init(factory.MoonCommonLib_ProcessExtractedFrame);

        // Checkers registered per type decide whether the value at a Lua stack position can be
        // turned into that delegate type; each one defers to TypeChecker.CheckDelegateType with
        // its own Type.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<MoonCommonLib.LoadCallBack>.Init(factory.Check_MoonCommonLib_LoadCallBack);
        TypeTraits<MoonCommonLib.LoadSpritesCallBack>.Init(factory.Check_MoonCommonLib_LoadSpritesCallBack);
        TypeTraits<System.Action<System.Action>>.Init(factory.Check_System_Action_System_Action);
        TypeTraits<TMPro.TMP_InputField.OnValidateInput>.Init(factory.Check_TMPro_TMP_InputField_OnValidateInput);
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
        TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
        TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
        TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        TypeTraits<System.Func<System.String, System.Boolean>>.Init(factory.Check_System_Func_string_bool);
        TypeTraits<MoonCommonLib.ProcessExtractedFrame>.Init(factory.Check_MoonCommonLib_ProcessExtractedFrame);

        // Pushers go into a plain static field rather than an Init call; every one of them
        // forwards to ToLua.Push for its delegate type.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<MoonCommonLib.LoadCallBack>.Push = factory.Push_MoonCommonLib_LoadCallBack;
        StackTraits<MoonCommonLib.LoadSpritesCallBack>.Push = factory.Push_MoonCommonLib_LoadSpritesCallBack;
        StackTraits<System.Action<System.Action>>.Push = factory.Push_System_Action_System_Action;
        StackTraits<TMPro.TMP_InputField.OnValidateInput>.Push = factory.Push_TMPro_TMP_InputField_OnValidateInput;
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
        StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
        StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
        StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
        StackTraits<System.Func<System.String, System.Boolean>>.Push = factory.Push_System_Func_string_bool;
        StackTraits<MoonCommonLib.ProcessExtractedFrame>.Push = factory.Push_MoonCommonLib_ProcessExtractedFrame;
    }

    /// <summary>
    /// Builds a delegate of type t around a Lua function with no self table. With func null it
    /// returns the creator's no-op delegate, whose return value, if any, is the type's default,
    /// such as false for Predicate&lt;int&gt; or 0 for Comparison&lt;int&gt;.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate create = null;

        // An unregistered type is rejected before func is inspected, so even a null func throws
        // here when t is unknown.
        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        else if (func != null)
        {
            // The LuaState owning the function also owns the wrapper cache, so the lookup and the
            // later AddLuaDelegate go to the same state.
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func);

            // A cached wrapper is reused by binding its stored method (Call or CallWithSelf) to it
            // as a new delegate of type t, so repeated requests for one Lua function share one
            // LuaDelegate object.
            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // flag false makes the creator bind the wrapper's Call method, which does not push a
            // self table.
            Delegate d = create(func, null, false);
            // The creator's result targets the wrapper it built, so its Target is the LuaDelegate
            // to cache; the no-op path is never reached here because func is non-null.
            target = d.Target as LuaDelegate;
            // Caching after creation is what lets the next request for the same func take the
            // reuse branch above.
            state.AddLuaDelegate(target, func);

            return d;
        }

        // Reached only when func is null: the creator's no-op delegate, not cached.
        return create(null, null, false);
    }

    /// <summary>
    /// Same flow as the overload above, but the cache key and the wrapper both include self, and
    /// flag true makes the wrapper bind CallWithSelf so self is pushed as the first Lua argument.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate create = null;

        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
        else if (func != null)
        {
            LuaState state = func.GetLuaState();
            // Lookup keyed on both func and self, so one Lua function paired with two different
            // tables yields two separate wrappers.
            LuaDelegate target = state.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }

            // flag true selects CallWithSelf; the returned delegate's Target is the new wrapper
            // carrying both func and self.
            Delegate d = create(func, self, true);
            target = d.Target as LuaDelegate;
            state.AddLuaDelegate(target, func, self);

            return d;
        }

        // With func null the creator returns its no-op delegate before looking at flag, so passing
        // true here changes nothing.
        return create(null, null, true);
    }

    /// <summary>
    /// Removes the first entry in obj's invocation list whose LuaDelegate target wraps exactly
    /// func, compared by reference. Example: a chain holding wrappers for functions A, B, A, asked
    /// to remove A, drops only the first A and returns a chain of B, A. If nothing matches, obj is
    /// returned unchanged.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        LuaState state = func.GetLuaState();
        // Working on a snapshot of the invocation list keeps the loop index valid while obj is
        // replaced by the shortened chain.
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            // Entries whose target is not a LuaDelegate (plain C# handlers) are skipped, so only
            // Lua-backed entries can match.
            LuaDelegate ld = ds[i].Target as LuaDelegate;

            if (ld != null && ld.func == func)
            {
                // Delegate.Remove returns a new delegate (null if this was the only entry), so the
                // caller must store the returned value.
                obj = Delegate.Remove(obj, ds[i]);
                // The Lua function reference is released through DelayDispose rather than at once;
                // the self table is left alone by this overload.
                state.DelayDispose(ld.func);
                // Stopping after the first match means a function added twice needs two calls to
                // be fully removed.
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Removes dg from obj; when dg wraps a Lua function, the match is made on the wrapper so that
    /// an entry created by a separate rebind of the same cached LuaDelegate is still found.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate ld = dg.Target as LuaDelegate;

        // A non-Lua delegate needs no Lua cleanup, so ordinary Delegate.Remove semantics apply.
        if (ld == null)
        {
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

        // The state is taken from dg's function so the matched entry's references are disposed by
        // the state that created them.
        LuaState state = ld.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate dele = ds[i].Target as LuaDelegate;

            // Entries are compared with dg's target using LuaDelegate's == operator; only the
            // first match is removed.
            if (dele != null && dele == ld)
            {
                obj = Delegate.Remove(obj, ds[i]);
                // Both the function and the self table held by the removed wrapper are handed to
                // DelayDispose, unlike the LuaFunction overload, which releases only the function.
                state.DelayDispose(dele.func);
                state.DelayDispose(dele.self);
                break;
            }
        }

        return obj;
    }
    /// <summary>
    /// Creator for System.Action. A null func yields an empty action; otherwise a new
    /// System_Action_Event wraps func (and self when flag is true) and the returned delegate is
    /// bound to Call or CallWithSelf.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate ()
            {
            };
        }

        if (!flag)        {
            System_Action_Event target = new System_Action_Event(func);
            System.Action result = target.Call;
            // The bound MethodInfo is stored on the wrapper so CreateDelegate can later rebuild a
            // delegate of this type from the cached wrapper with Delegate.CreateDelegate.
            target.method = result.Method;
            return result;
        }        else
        {
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    /// <summary>
    /// True when the Lua value at stack index pos can be converted to System.Action.
    /// </summary>
    bool Check_System_Action(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);    }

    void Push_System_Action(IntPtr L, System.Action o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for UnityAction; same shape as System_Action, so the null-func fallback is an empty
    /// method and flag picks between Call and CallWithSelf.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate ()
            {
            };
        }

        if (!flag)        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction result = target.Call;
            // Storing result.Method keeps the cached wrapper rebindable; skipping it would leave
            // CreateDelegate's reuse path without a method to bind.
            target.method = result.Method;
            return result;
        }        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);    }

    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Predicate&lt;int&gt;; with no Lua function the fallback answers false for every
    /// input.
    /// </summary>
    public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.Int32 param0)
            {
                return default(System.Boolean);
            };
        }

        // Call pushes only the int, CallWithSelf pushes self first and then the int, matching
        // Lua's convention of passing the receiver table as the first argument.
        if (!flag)        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Predicate_int(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);    }

    void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Action&lt;int&gt;; the fallback ignores its argument.
    /// </summary>
    public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.Int32 param0)
            {
            };
        }

        if (!flag)        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Action_int(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);    }

    void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Comparison&lt;int&gt;; the fallback returns 0, so a sort using it treats every
    /// pair as equal.
    /// </summary>
    public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.Int32 param0, System.Int32 param1)
            {
                return default(System.Int32);
            };
        }

        if (!flag)        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Comparison_int(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);    }

    void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Func&lt;int,int&gt;; the fallback returns 0 regardless of input.
    /// </summary>
    public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.Int32 param0)
            {
                return default(System.Int32);
            };
        }

        if (!flag)        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<System.Int32, System.Int32> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<System.Int32, System.Int32> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Func_int_int(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);    }

    void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for MoonCommonLib.LoadCallBack, taking a Unity object, an object and a uint; the
    /// fallback discards all three.
    /// </summary>
    public MoonCommonLib.LoadCallBack MoonCommonLib_LoadCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Object param0, System.Object param1, System.UInt32 param2)
            {
            };
        }

        if (!flag)        {
            MoonCommonLib_LoadCallBack_Event target = new MoonCommonLib_LoadCallBack_Event(func);
            MoonCommonLib.LoadCallBack result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            MoonCommonLib_LoadCallBack_Event target = new MoonCommonLib_LoadCallBack_Event(func, self);
            MoonCommonLib.LoadCallBack result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_MoonCommonLib_LoadCallBack(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.LoadCallBack), L, pos);    }

    void Push_MoonCommonLib_LoadCallBack(IntPtr L, MoonCommonLib.LoadCallBack o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for MoonCommonLib.LoadSpritesCallBack (material, sprite array, object); the fallback
    /// discards its arguments.
    /// </summary>
    public MoonCommonLib.LoadSpritesCallBack MoonCommonLib_LoadSpritesCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Material param0, UnityEngine.Sprite[] param1, System.Object param2)
            {
            };
        }

        if (!flag)        {
            MoonCommonLib_LoadSpritesCallBack_Event target = new MoonCommonLib_LoadSpritesCallBack_Event(func);
            MoonCommonLib.LoadSpritesCallBack result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            MoonCommonLib_LoadSpritesCallBack_Event target = new MoonCommonLib_LoadSpritesCallBack_Event(func, self);
            MoonCommonLib.LoadSpritesCallBack result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_MoonCommonLib_LoadSpritesCallBack(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.LoadSpritesCallBack), L, pos);    }

    void Push_MoonCommonLib_LoadSpritesCallBack(IntPtr L, MoonCommonLib.LoadSpritesCallBack o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Action&lt;Action&gt;; the wrapper passes the inner C# Action to Lua as a value
    /// Lua can hold or call.
    /// </summary>
    public System.Action<System.Action> System_Action_System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.Action param0)
            {
            };
        }

        if (!flag)        {
            System_Action_System_Action_Event target = new System_Action_System_Action_Event(func);
            System.Action<System.Action> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Action_System_Action_Event target = new System_Action_System_Action_Event(func, self);
            System.Action<System.Action> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Action_System_Action(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Action>), L, pos);    }

    void Push_System_Action_System_Action(IntPtr L, System.Action<System.Action> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for TMP_InputField.OnValidateInput; the fallback returns '\0' for every character.
    /// </summary>
    public TMPro.TMP_InputField.OnValidateInput TMPro_TMP_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.String param0, System.Int32 param1, System.Char param2)
            {
                return default(System.Char);
            };
        }

        if (!flag)        {
            TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func);
            TMPro.TMP_InputField.OnValidateInput result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            TMPro_TMP_InputField_OnValidateInput_Event target = new TMPro_TMP_InputField_OnValidateInput_Event(func, self);
            TMPro.TMP_InputField.OnValidateInput result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_TMPro_TMP_InputField_OnValidateInput(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(TMPro.TMP_InputField.OnValidateInput), L, pos);    }

    void Push_TMPro_TMP_InputField_OnValidateInput(IntPtr L, TMPro.TMP_InputField.OnValidateInput o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for DOTween's TweenCallback, a parameterless callback built the same way as
    /// System.Action.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate ()
            {
            };
        }

        if (!flag)        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);    }

    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Spine's UpdateBonesDelegate; its argument is an interface value.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (Spine.Unity.ISkeletonAnimation param0)
            {
            };
        }

        if (!flag)        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);    }

    void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for SkeletonRenderer.InstructionDelegate; the fallback discards the instruction
    /// argument.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (Spine.Unity.SkeletonRendererInstruction param0)
            {
            };
        }

        if (!flag)        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);    }

    void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Spine's MeshGeneratorDelegate; the fallback discards the buffers argument.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (Spine.Unity.MeshGeneratorBuffers param0)
            {
            };
        }

        if (!flag)        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);    }

    void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for SkeletonRenderer.SkeletonRendererDelegate, which passes the renderer itself to
    /// the callback.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (Spine.Unity.SkeletonRenderer param0)
            {
            };
        }

        if (!flag)        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);    }

    void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for Func&lt;string,bool&gt;; the fallback returns false for any string.
    /// </summary>
    public System.Func<System.String, System.Boolean> System_Func_string_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (System.String param0)
            {
                return default(System.Boolean);
            };
        }

        if (!flag)        {
            System_Func_string_bool_Event target = new System_Func_string_bool_Event(func);
            System.Func<System.String, System.Boolean> result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            System_Func_string_bool_Event target = new System_Func_string_bool_Event(func, self);
            System.Func<System.String, System.Boolean> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_System_Func_string_bool(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(System.Func<System.String, System.Boolean>), L, pos);    }

    void Push_System_Func_string_bool(IntPtr L, System.Func<System.String, System.Boolean> o)    {        ToLua.Push(L, o);    }
    /// <summary>
    /// Creator for MoonCommonLib.ProcessExtractedFrame, which receives a Texture2D; the fallback
    /// discards it.
    /// </summary>
    public MoonCommonLib.ProcessExtractedFrame MoonCommonLib_ProcessExtractedFrame(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (UnityEngine.Texture2D param0)
            {
            };
        }

        if (!flag)        {
            MoonCommonLib_ProcessExtractedFrame_Event target = new MoonCommonLib_ProcessExtractedFrame_Event(func);
            MoonCommonLib.ProcessExtractedFrame result = target.Call;
            target.method = result.Method;
            return result;
        }        else
        {
            MoonCommonLib_ProcessExtractedFrame_Event target = new MoonCommonLib_ProcessExtractedFrame_Event(func, self);
            MoonCommonLib.ProcessExtractedFrame result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    bool Check_MoonCommonLib_ProcessExtractedFrame(IntPtr L, int pos)    {        return TypeChecker.CheckDelegateType(typeof(MoonCommonLib.ProcessExtractedFrame), L, pos);    }

    void Push_MoonCommonLib_ProcessExtractedFrame(IntPtr L, MoonCommonLib.ProcessExtractedFrame o)    {        ToLua.Push(L, o);    }

    /// <summary>
    /// Wrapper behind System.Action; Call uses func.Call() with no arguments, and any exception is
    /// written to the MDebug error log instead of reaching the C# caller.
    /// </summary>
    private class System_Action_Event : LuaDelegate
    {        public System_Action_Event(LuaFunction func) : base(func) { }        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call()        {             try            {                func.Call();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Pushes only self, so the Lua function sees the table as its sole argument; errors are
        /// logged and swallowed like in Call.
        /// </summary>
        public void CallWithSelf()        {             try            {                func.BeginPCall();                func.Push(self);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind UnityAction; it does the same work as the System.Action wrapper, kept as its
    /// own class so each delegate type has its own cached target type.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call()        {             try            {                func.Call();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        public void CallWithSelf()        {             try            {                func.BeginPCall();                func.Push(self);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind Predicate&lt;int&gt;: pushes the int, runs the protected call, reads the
    /// first result with CheckBoolean, then closes the call. Any exception, including a non-boolean
    /// result, is logged and the predicate answers false.
    /// </summary>
    private class System_Predicate_int_Event : LuaDelegate
    {        public System_Predicate_int_Event(LuaFunction func) : base(func) { }        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public System.Boolean Call(System.Int32 param0)        {             try            {                System.Boolean ret;                func.BeginPCall();                func.Push(param0);                func.PCall();                ret = func.CheckBoolean();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Boolean);            }        }

        /// <summary>
        /// Same as Call with self pushed ahead of the int, so the Lua function's first parameter is
        /// the table and the second is the number.
        /// </summary>
        public System.Boolean CallWithSelf(System.Int32 param0)        {             try            {                System.Boolean ret;                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                ret = func.CheckBoolean();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Boolean);            }        }
    }
    /// <summary>
    /// Wrapper behind Action&lt;int&gt;; between BeginPCall and EndPCall it pushes the single int,
    /// and no result is read.
    /// </summary>
    private class System_Action_int_Event : LuaDelegate
    {        public System_Action_int_Event(LuaFunction func) : base(func) { }        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(System.Int32 param0)        {             try            {                func.BeginPCall();                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        public void CallWithSelf(System.Int32 param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind Comparison&lt;int&gt;: pushes both ints in order and casts the Lua number to
    /// int, which truncates toward zero. Example: a Lua result of -0.5 becomes 0 and is read as
    /// equal, while -1.5 becomes -1. On exception it logs and returns 0.
    /// </summary>
    private class System_Comparison_int_Event : LuaDelegate
    {        public System_Comparison_int_Event(LuaFunction func) : base(func) { }        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public System.Int32 Call(System.Int32 param0, System.Int32 param1)        {             try            {                System.Int32 ret;                func.BeginPCall();                func.Push(param0);                func.Push(param1);                func.PCall();                ret = (System.Int32)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Int32);            }        }

        /// <summary>
        /// Pushes self, then the two ints, so the Lua function receives three arguments; the result
        /// is truncated to int as in Call.
        /// </summary>
        public System.Int32 CallWithSelf(System.Int32 param0, System.Int32 param1)        {             try            {                System.Int32 ret;                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.Push(param1);                func.PCall();                ret = (System.Int32)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Int32);            }        }
    }
    /// <summary>
    /// Wrapper behind Func&lt;int,int&gt;: one int in, one number out cast to int. Example: a Lua
    /// return of 7.9 yields 7. Exceptions give 0.
    /// </summary>
    private class System_Func_int_int_Event : LuaDelegate
    {        public System_Func_int_int_Event(LuaFunction func) : base(func) { }        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public System.Int32 Call(System.Int32 param0)        {             try            {                System.Int32 ret;                func.BeginPCall();                func.Push(param0);                func.PCall();                ret = (System.Int32)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Int32);            }        }

        /// <summary>
        /// Self-passing form; the Lua function gets the table, then the int, and its numeric result
        /// is truncated to int.
        /// </summary>
        public System.Int32 CallWithSelf(System.Int32 param0)        {             try            {                System.Int32 ret;                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                ret = (System.Int32)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Int32);            }        }
    }
    /// <summary>
    /// Wrapper behind LoadCallBack; the three arguments are pushed in declaration order, so the Lua
    /// function receives them as its first, second and third parameters.
    /// </summary>
    private class MoonCommonLib_LoadCallBack_Event : LuaDelegate
    {        public MoonCommonLib_LoadCallBack_Event(LuaFunction func) : base(func) { }        public MoonCommonLib_LoadCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(UnityEngine.Object param0, System.Object param1, System.UInt32 param2)        {             try            {                func.BeginPCall();                func.Push(param0);                func.Push(param1);                func.Push(param2);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Pushes self before the three arguments, shifting them to Lua parameters two through
        /// four.
        /// </summary>
        public void CallWithSelf(UnityEngine.Object param0, System.Object param1, System.UInt32 param2)        {             try            {                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.Push(param1);                func.Push(param2);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind LoadSpritesCallBack; the material, the sprite array and the extra object are
    /// pushed in that order.
    /// </summary>
    private class MoonCommonLib_LoadSpritesCallBack_Event : LuaDelegate
    {        public MoonCommonLib_LoadSpritesCallBack_Event(LuaFunction func) : base(func) { }        public MoonCommonLib_LoadSpritesCallBack_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(UnityEngine.Material param0, UnityEngine.Sprite[] param1, System.Object param2)        {             try            {                func.BeginPCall();                func.Push(param0);                func.Push(param1);                func.Push(param2);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// With self first the Lua function receives four arguments: the table, the material, the
        /// sprites and the object.
        /// </summary>
        public void CallWithSelf(UnityEngine.Material param0, UnityEngine.Sprite[] param1, System.Object param2)        {             try            {                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.Push(param1);                func.Push(param2);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind Action&lt;Action&gt;; the C# Action argument is pushed onto the Lua stack so
    /// the script can invoke or store it.
    /// </summary>
    private class System_Action_System_Action_Event : LuaDelegate
    {        public System_Action_System_Action_Event(LuaFunction func) : base(func) { }        public System_Action_System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(System.Action param0)        {             try            {                func.BeginPCall();                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Self then the Action are pushed; exceptions are logged and the call returns normally.
        /// </summary>
        public void CallWithSelf(System.Action param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind OnValidateInput: the char is pushed as its int code and the Lua number result
    /// is cast through ushort back to char. Example: input 'a' arrives in Lua as 97; a Lua return
    /// of 65 comes back as 'A', and 65.7 also becomes 'A' because of truncation. On exception it
    /// logs and returns '\0'.
    /// </summary>
    private class TMPro_TMP_InputField_OnValidateInput_Event : LuaDelegate
    {        public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }        public TMPro_TMP_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public System.Char Call(System.String param0, System.Int32 param1, System.Char param2)        {             try            {                System.Char ret;                func.BeginPCall();                func.Push(param0);                func.Push(param1);                func.Push((int)param2);                func.PCall();                ret = (System.Char)(ushort)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Char);            }        }

        /// <summary>
        /// Same marshalling with self pushed first, so the Lua function receives the table, the
        /// text, the index and the char code.
        /// </summary>
        public System.Char CallWithSelf(System.String param0, System.Int32 param1, System.Char param2)        {             try            {                System.Char ret;                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.Push(param1);                func.Push((int)param2);                func.PCall();                ret = (System.Char)(ushort)func.CheckNumber();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Char);            }        }
    }
    /// <summary>
    /// Wrapper behind TweenCallback; like the System.Action wrapper, Call invokes func with no
    /// arguments.
    /// </summary>
    private class DG_Tweening_TweenCallback_Event : LuaDelegate
    {        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call()        {             try            {                func.Call();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Pushes self as the only argument; failures are logged and the tween caller sees a normal
        /// return.
        /// </summary>
        public void CallWithSelf()        {             try            {                func.BeginPCall();                func.Push(self);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind UpdateBonesDelegate; the interface-typed argument goes through PushObject
    /// rather than the typed Push overloads used elsewhere.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
    {        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(Spine.Unity.ISkeletonAnimation param0)        {             try            {                func.BeginPCall();                func.PushObject(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Self is pushed before the skeleton argument, which again goes through PushObject.
        /// </summary>
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.PushObject(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind InstructionDelegate; the instruction argument is pushed with PushObject.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
    {        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(Spine.Unity.SkeletonRendererInstruction param0)        {             try            {                func.BeginPCall();                func.PushObject(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Self first, then the instruction through PushObject; exceptions are logged.
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.PushObject(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind MeshGeneratorDelegate; the buffers argument is pushed with PushValue instead
    /// of Push.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
    {        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(Spine.Unity.MeshGeneratorBuffers param0)        {             try            {                func.BeginPCall();                func.PushValue(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Self first, then the buffers through PushValue; no result is read.
        /// </summary>
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.PushValue(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind SkeletonRendererDelegate; the renderer is pushed with the typed Push
    /// overload.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
    {        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(Spine.Unity.SkeletonRenderer param0)        {             try            {                func.BeginPCall();                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Self first, then the renderer; exceptions are logged and swallowed.
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
    /// <summary>
    /// Wrapper behind Func&lt;string,bool&gt;: pushes the string, reads the result with
    /// CheckBoolean, and returns false if anything throws.
    /// </summary>
    private class System_Func_string_bool_Event : LuaDelegate
    {        public System_Func_string_bool_Event(LuaFunction func) : base(func) { }        public System_Func_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public System.Boolean Call(System.String param0)        {             try            {                System.Boolean ret;                func.BeginPCall();                func.Push(param0);                func.PCall();                ret = func.CheckBoolean();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Boolean);            }        }

        /// <summary>
        /// Self then the string are pushed; the boolean result is read before EndPCall closes the
        /// call.
        /// </summary>
        public System.Boolean CallWithSelf(System.String param0)        {             try            {                System.Boolean ret;                func.BeginPCall();                func.Push(self);                func.Push(param0);                func.PCall();                ret = func.CheckBoolean();                func.EndPCall();                return ret;            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());                return default(System.Boolean);            }        }
    }
    /// <summary>
    /// Wrapper behind ProcessExtractedFrame; the texture is pushed with PushSealed, unlike the Push
    /// overloads used for the other reference-type arguments here.
    /// </summary>
    private class MoonCommonLib_ProcessExtractedFrame_Event : LuaDelegate
    {        public MoonCommonLib_ProcessExtractedFrame_Event(LuaFunction func) : base(func) { }        public MoonCommonLib_ProcessExtractedFrame_Event(LuaFunction func, LuaTable self) : base(func, self) { }        public void Call(UnityEngine.Texture2D param0)        {             try            {                func.BeginPCall();                func.PushSealed(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }

        /// <summary>
        /// Pushes self, then the texture through PushSealed; any exception is logged and the frame
        /// callback returns normally.
        /// </summary>
        public void CallWithSelf(UnityEngine.Texture2D param0)        {             try            {                func.BeginPCall();                func.Push(self);                func.PushSealed(param0);                func.PCall();                func.EndPCall();            }            catch (Exception e)            {                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());            }        }
    }
}
