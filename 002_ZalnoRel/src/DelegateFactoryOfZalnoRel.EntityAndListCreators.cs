/*
 * Builds C# delegates that forward to Lua functions, with up to three members per delegate type: a
 * factory, a stack checker and a pusher. Each factory picks one of three results. A null function
 * gives a do-nothing delegate. A false flag gives a wrapper bound to its Call method. A true flag
 * gives a wrapper that also holds the self table and is bound to CallWithSelf. Each wrapper's
 * method field is set to the bound delegate's MethodInfo. Checkers pass the delegate's Type to
 * TypeChecker.CheckDelegateType, and pushers hand the delegate to ToLua.Push.
 */
using System;

public partial class DelegateFactoryOfZalnoRel {
    /// <summary>
    /// Hands o to ToLua.Push for the Lua state L with no check of its own, so a null o is passed
    /// through exactly as given.
    /// </summary>
    private void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// With a null func the result is a do-nothing delegate rather than null. With a non-null func,
    /// flag alone picks the binding: false ignores self entirely, and true stores self beside func.
    /// The other factories here follow this same three-way choice.
    /// </summary>
    public System.Action<ZalnoRel.MModel> System_Action_ZalnoRel_MModel(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The empty anonymous method means callers never get null back, and invoking the result
        // with any MModel, including null, simply returns.
        if (func == null) {
            System.Action<ZalnoRel.MModel> fn = delegate (ZalnoRel.MModel param0) {
            };
            return fn;
        } else if (!flag) {
            // The wrapper is built from func alone, so any self table passed in is dropped on this
            // path even when it is non-null.
            System_Action_ZalnoRel_MModel_Event lfunc = new System_Action_ZalnoRel_MModel_Event(func);
            System.Action<ZalnoRel.MModel> fn = lfunc.Call;
            // This must come after fn exists, because fn.Method is read from the bound delegate.
            // It is the MethodInfo of lfunc.Call, the instance method that fn targets.
            lfunc.method = fn.Method;
            return fn;
        } else {
            // Only this branch passes self to the wrapper, and the delegate binds to CallWithSelf
            // instead of Call. Apart from that, it matches the branch above.
            System_Action_ZalnoRel_MModel_Event lfunc = new System_Action_ZalnoRel_MModel_Event(func, self);
            System.Action<ZalnoRel.MModel> fn = lfunc.CallWithSelf;
            // Here the recorded MethodInfo is CallWithSelf's, so code that reads method can tell
            // which of the two bindings the wrapper got.
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Action_ZalnoRel_MModel(IntPtr L, int pos) {
        // The answer comes entirely from TypeChecker for the value at stack index pos. This method
        // adds nothing beyond naming Action<MModel> as the expected type.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.MModel>), L, pos);
    }
    private void Push_System_Action_ZalnoRel_MModel(IntPtr L, System.Action<ZalnoRel.MModel> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// The delegate type takes an MEntity, an int and a ulong and returns nothing. The null-func
    /// fallback therefore needs a three-parameter body, and the two wrapper branches bind the same
    /// way as before.
    /// </summary>
    public ZalnoRel.MEntityMgr.onEntityCreateDelegate ZalnoRel_MEntityMgr_onEntityCreateDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // All three arguments are discarded, so an entity-create notification routed to this
            // fallback has no effect at all.
            ZalnoRel.MEntityMgr.onEntityCreateDelegate fn = delegate (ZalnoRel.MEntity param0, int param1, ulong param2) {
            };
            return fn;
        } else if (!flag) {
            ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event lfunc = new ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event(func);
            ZalnoRel.MEntityMgr.onEntityCreateDelegate fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event lfunc = new ZalnoRel_MEntityMgr_onEntityCreateDelegate_Event(func, self);
            ZalnoRel.MEntityMgr.onEntityCreateDelegate fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_ZalnoRel_MEntityMgr_onEntityCreateDelegate(IntPtr L, int pos) {
        // typeof names the nested delegate type inside MEntityMgr. A Lua value built for another
        // delegate with the same signature is still a different Type to the checker.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZalnoRel.MEntityMgr.onEntityCreateDelegate), L, pos);
    }
    private void Push_ZalnoRel_MEntityMgr_onEntityCreateDelegate(IntPtr L, ZalnoRel.MEntityMgr.onEntityCreateDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Unlike the Action factories, this delegate returns a value, so the null-func fallback must
    /// produce a bool as well as accept the MObject.
    /// </summary>
    public System.Func<ZalnoRel.MObject, bool> System_Func_ZalnoRel_MObject_bool(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Func<ZalnoRel.MObject, bool> fn = delegate (ZalnoRel.MObject param0) {
                // default(bool) is false, so the fallback rejects every object. For example, a
                // filter using it over ten objects keeps none of them.
                return default(bool);
            };
            return fn;
        } else if (!flag) {
            System_Func_ZalnoRel_MObject_bool_Event lfunc = new System_Func_ZalnoRel_MObject_bool_Event(func);
            System.Func<ZalnoRel.MObject, bool> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Func_ZalnoRel_MObject_bool_Event lfunc = new System_Func_ZalnoRel_MObject_bool_Event(func, self);
            System.Func<ZalnoRel.MObject, bool> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Func_ZalnoRel_MObject_bool(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Func<ZalnoRel.MObject, bool>), L, pos);
    }
    private void Push_System_Func_ZalnoRel_MObject_bool(IntPtr L, System.Func<ZalnoRel.MObject, bool> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// EventPoolClear takes no arguments and returns nothing, so the fallback is an empty
    /// parameterless body. The wrapper branches pick Call or CallWithSelf from flag just as the
    /// typed ones do.
    /// </summary>
    public ZalnoRel.MEventMgr.EventPoolClear ZalnoRel_MEventMgr_EventPoolClear(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            ZalnoRel.MEventMgr.EventPoolClear fn = delegate () {
            };
            return fn;
        } else if (!flag) {
            // The wrapper type is generated per delegate type. Passing this factory's result where
            // another delegate type is expected would not compile, even though the signatures
            // match.
            ZalnoRel_MEventMgr_EventPoolClear_Event lfunc = new ZalnoRel_MEventMgr_EventPoolClear_Event(func);
            ZalnoRel.MEventMgr.EventPoolClear fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            ZalnoRel_MEventMgr_EventPoolClear_Event lfunc = new ZalnoRel_MEventMgr_EventPoolClear_Event(func, self);
            ZalnoRel.MEventMgr.EventPoolClear fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_ZalnoRel_MEventMgr_EventPoolClear(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZalnoRel.MEventMgr.EventPoolClear), L, pos);
    }
    private void Push_ZalnoRel_MEventMgr_EventPoolClear(IntPtr L, ZalnoRel.MEventMgr.EventPoolClear o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Action&lt;long&gt; forwards a 64-bit value. The fallback accepts any long, including
    /// long.MinValue and long.MaxValue, and does nothing with it.
    /// </summary>
    public System.Action<long> System_Action_long(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<long> fn = delegate (long param0) {
            };
            return fn;
        } else if (!flag) {
            System_Action_long_Event lfunc = new System_Action_long_Event(func);
            System.Action<long> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Action_long_Event lfunc = new System_Action_long_Event(func, self);
            System.Action<long> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    /// <summary>
    /// The generic argument matters to the checker: an Action&lt;int&gt; value is a different Type
    /// from Action&lt;long&gt;, so it is checked separately.
    /// </summary>
    private bool Check_System_Action_long(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<long>), L, pos);
    }
    private void Push_System_Action_long(IntPtr L, System.Action<long> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// MCommonSliderEndFun is parameterless like EventPoolClear but is a distinct delegate type, so
    /// it gets its own wrapper class and checker.
    /// </summary>
    public ZalnoRel.MCommonSliderEndFun ZalnoRel_MCommonSliderEndFun(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            ZalnoRel.MCommonSliderEndFun fn = delegate () {
            };
            return fn;
        } else if (!flag) {
            ZalnoRel_MCommonSliderEndFun_Event lfunc = new ZalnoRel_MCommonSliderEndFun_Event(func);
            ZalnoRel.MCommonSliderEndFun fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            ZalnoRel_MCommonSliderEndFun_Event lfunc = new ZalnoRel_MCommonSliderEndFun_Event(func, self);
            ZalnoRel.MCommonSliderEndFun fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_ZalnoRel_MCommonSliderEndFun(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZalnoRel.MCommonSliderEndFun), L, pos);
    }
    private void Push_ZalnoRel_MCommonSliderEndFun(IntPtr L, ZalnoRel.MCommonSliderEndFun o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// ProcessExtractedFrame takes a Texture2D and returns nothing. With a null func, the texture
    /// passed in is neither read nor changed.
    /// </summary>
    public MoonCommonLib.ProcessExtractedFrame MoonCommonLib_ProcessExtractedFrame(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            MoonCommonLib.ProcessExtractedFrame fn = delegate (UnityEngine.Texture2D param0) {
            };
            return fn;
        } else if (!flag) {
            MoonCommonLib_ProcessExtractedFrame_Event lfunc = new MoonCommonLib_ProcessExtractedFrame_Event(func);
            MoonCommonLib.ProcessExtractedFrame fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            MoonCommonLib_ProcessExtractedFrame_Event lfunc = new MoonCommonLib_ProcessExtractedFrame_Event(func, self);
            // Storing self here lets one Lua function serve as a method on that table, while the
            // false-flag branch treats it as a plain function.
            MoonCommonLib.ProcessExtractedFrame fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_MoonCommonLib_ProcessExtractedFrame(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(MoonCommonLib.ProcessExtractedFrame), L, pos);
    }
    private void Push_MoonCommonLib_ProcessExtractedFrame(IntPtr L, MoonCommonLib.ProcessExtractedFrame o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// The handler takes a uint and an object array. The fallback ignores both, so a null or empty
    /// array reaches it without being touched.
    /// </summary>
    public ZalnoRel.MTimerMgr.TimerEventHandler ZalnoRel_MTimerMgr_TimerEventHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Because the body never indexes param1, no array length is assumed on this path.
            ZalnoRel.MTimerMgr.TimerEventHandler fn = delegate (uint param0, System.Object[] param1) {
            };
            return fn;
        } else if (!flag) {
            ZalnoRel_MTimerMgr_TimerEventHandler_Event lfunc = new ZalnoRel_MTimerMgr_TimerEventHandler_Event(func);
            ZalnoRel.MTimerMgr.TimerEventHandler fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            ZalnoRel_MTimerMgr_TimerEventHandler_Event lfunc = new ZalnoRel_MTimerMgr_TimerEventHandler_Event(func, self);
            ZalnoRel.MTimerMgr.TimerEventHandler fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_ZalnoRel_MTimerMgr_TimerEventHandler(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(ZalnoRel.MTimerMgr.TimerEventHandler), L, pos);
    }
    private void Push_ZalnoRel_MTimerMgr_TimerEventHandler(IntPtr L, ZalnoRel.MTimerMgr.TimerEventHandler o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// Predicate&lt;AssetEntity&gt; has the same shape as a Func returning bool but is its own
    /// delegate type, so it needs a separate factory, wrapper and checker.
    /// </summary>
    public System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> System_Predicate_ZalnoRel_MSceneMgr_AssetEntity(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> fn = delegate (ZalnoRel.MSceneMgr.AssetEntity param0) {
                // Returning false means no AssetEntity ever matches. For instance, a List.Find
                // call given this fallback returns null, and List.FindAll returns an empty list.
                return default(bool);
            };
            return fn;
        } else if (!flag) {
            System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event(func);
            System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event(func, self);
            System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Predicate_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>), L, pos);
    }
    private void Push_System_Predicate_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// The Action counterpart for AssetEntity. Its fallback returns nothing, so a per-item callback
    /// built from a null func leaves every item as it was.
    /// </summary>
    public System.Action<ZalnoRel.MSceneMgr.AssetEntity> System_Action_ZalnoRel_MSceneMgr_AssetEntity(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<ZalnoRel.MSceneMgr.AssetEntity> fn = delegate (ZalnoRel.MSceneMgr.AssetEntity param0) {
            };
            return fn;
        } else if (!flag) {
            System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event(func);
            System.Action<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event(func, self);
            System.Action<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Action_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.MSceneMgr.AssetEntity>), L, pos);
    }
    private void Push_System_Action_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, System.Action<ZalnoRel.MSceneMgr.AssetEntity> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// A Comparison returns an int whose sign orders two items. The fallback's constant result
    /// means a null func gives no ordering information.
    /// </summary>
    public System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> System_Comparison_ZalnoRel_MSceneMgr_AssetEntity(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> fn = delegate (ZalnoRel.MSceneMgr.AssetEntity param0, ZalnoRel.MSceneMgr.AssetEntity param1) {
                // default(int) is 0, which reports every pair as equal. For example, comparing any
                // two AssetEntity values A and B with it returns 0 whichever comes first.
                return default(int);
            };
            return fn;
        } else if (!flag) {
            System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event(func);
            System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event lfunc = new System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event(func, self);
            System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Comparison_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>), L, pos);
    }
    private void Push_System_Comparison_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L, System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// This one is for MSkillInfo and follows the same null, false and true branches. Its fallback
    /// predicate returns false for every skill.
    /// </summary>
    public System.Predicate<ZalnoRel.MSkillInfo> System_Predicate_ZalnoRel_MSkillInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<ZalnoRel.MSkillInfo> fn = delegate (ZalnoRel.MSkillInfo param0) {
                return default(bool);
            };
            return fn;
        } else if (!flag) {
            System_Predicate_ZalnoRel_MSkillInfo_Event lfunc = new System_Predicate_ZalnoRel_MSkillInfo_Event(func);
            System.Predicate<ZalnoRel.MSkillInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Predicate_ZalnoRel_MSkillInfo_Event lfunc = new System_Predicate_ZalnoRel_MSkillInfo_Event(func, self);
            System.Predicate<ZalnoRel.MSkillInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Predicate_ZalnoRel_MSkillInfo(IntPtr L, int pos) {
        // The stack value is checked against Predicate<MSkillInfo> only. A Lua value made for a
        // Predicate over another type does not pass this check.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<ZalnoRel.MSkillInfo>), L, pos);
    }
    private void Push_System_Predicate_ZalnoRel_MSkillInfo(IntPtr L, System.Predicate<ZalnoRel.MSkillInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// The fallback for a null func takes an MSkillInfo and discards it, so nothing about the skill
    /// is read or changed.
    /// </summary>
    public System.Action<ZalnoRel.MSkillInfo> System_Action_ZalnoRel_MSkillInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<ZalnoRel.MSkillInfo> fn = delegate (ZalnoRel.MSkillInfo param0) {
            };
            return fn;
        } else if (!flag) {
            System_Action_ZalnoRel_MSkillInfo_Event lfunc = new System_Action_ZalnoRel_MSkillInfo_Event(func);
            System.Action<ZalnoRel.MSkillInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Action_ZalnoRel_MSkillInfo_Event lfunc = new System_Action_ZalnoRel_MSkillInfo_Event(func, self);
            System.Action<ZalnoRel.MSkillInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Action_ZalnoRel_MSkillInfo(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.MSkillInfo>), L, pos);
    }
    private void Push_System_Action_ZalnoRel_MSkillInfo(IntPtr L, System.Action<ZalnoRel.MSkillInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// When func is non-null, the sign of the Lua result orders two skills. When func is null,
    /// every comparison yields 0 as in the AssetEntity case.
    /// </summary>
    public System.Comparison<ZalnoRel.MSkillInfo> System_Comparison_ZalnoRel_MSkillInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Comparison<ZalnoRel.MSkillInfo> fn = delegate (ZalnoRel.MSkillInfo param0, ZalnoRel.MSkillInfo param1) {
                return default(int);
            };
            return fn;
        } else if (!flag) {
            System_Comparison_ZalnoRel_MSkillInfo_Event lfunc = new System_Comparison_ZalnoRel_MSkillInfo_Event(func);
            System.Comparison<ZalnoRel.MSkillInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Comparison_ZalnoRel_MSkillInfo_Event lfunc = new System_Comparison_ZalnoRel_MSkillInfo_Event(func, self);
            System.Comparison<ZalnoRel.MSkillInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Comparison_ZalnoRel_MSkillInfo(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<ZalnoRel.MSkillInfo>), L, pos);
    }
    private void Push_System_Comparison_ZalnoRel_MSkillInfo(IntPtr L, System.Comparison<ZalnoRel.MSkillInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// TeamMemberInfo gets the same predicate, action and comparison trio as AssetEntity and
    /// MSkillInfo, each with its own wrapper class.
    /// </summary>
    public System.Predicate<ZalnoRel.TeamMemberInfo> System_Predicate_ZalnoRel_TeamMemberInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<ZalnoRel.TeamMemberInfo> fn = delegate (ZalnoRel.TeamMemberInfo param0) {
                // A null func makes every team member fail the test, so any search built on this
                // predicate finds nobody.
                return default(bool);
            };
            return fn;
        } else if (!flag) {
            System_Predicate_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Predicate_ZalnoRel_TeamMemberInfo_Event(func);
            System.Predicate<ZalnoRel.TeamMemberInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Predicate_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Predicate_ZalnoRel_TeamMemberInfo_Event(func, self);
            System.Predicate<ZalnoRel.TeamMemberInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Predicate_ZalnoRel_TeamMemberInfo(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<ZalnoRel.TeamMemberInfo>), L, pos);
    }
    private void Push_System_Predicate_ZalnoRel_TeamMemberInfo(IntPtr L, System.Predicate<ZalnoRel.TeamMemberInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// With flag true, the wrapper holds both func and self. Each call on the returned Action then
    /// goes through CallWithSelf on that wrapper.
    /// </summary>
    public System.Action<ZalnoRel.TeamMemberInfo> System_Action_ZalnoRel_TeamMemberInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Action<ZalnoRel.TeamMemberInfo> fn = delegate (ZalnoRel.TeamMemberInfo param0) {
            };
            return fn;
        } else if (!flag) {
            System_Action_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Action_ZalnoRel_TeamMemberInfo_Event(func);
            System.Action<ZalnoRel.TeamMemberInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Action_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Action_ZalnoRel_TeamMemberInfo_Event(func, self);
            System.Action<ZalnoRel.TeamMemberInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Action_ZalnoRel_TeamMemberInfo(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ZalnoRel.TeamMemberInfo>), L, pos);
    }
    private void Push_System_Action_ZalnoRel_TeamMemberInfo(IntPtr L, System.Action<ZalnoRel.TeamMemberInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    public System.Comparison<ZalnoRel.TeamMemberInfo> System_Comparison_ZalnoRel_TeamMemberInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Both members are ignored and 0 is returned, so no pair of members is ever ranked
            // above the other.
            System.Comparison<ZalnoRel.TeamMemberInfo> fn = delegate (ZalnoRel.TeamMemberInfo param0, ZalnoRel.TeamMemberInfo param1) {
                return default(int);
            };
            return fn;
        } else if (!flag) {
            System_Comparison_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Comparison_ZalnoRel_TeamMemberInfo_Event(func);
            System.Comparison<ZalnoRel.TeamMemberInfo> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Comparison_ZalnoRel_TeamMemberInfo_Event lfunc = new System_Comparison_ZalnoRel_TeamMemberInfo_Event(func, self);
            System.Comparison<ZalnoRel.TeamMemberInfo> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Comparison_ZalnoRel_TeamMemberInfo(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<ZalnoRel.TeamMemberInfo>), L, pos);
    }
    private void Push_System_Comparison_ZalnoRel_TeamMemberInfo(IntPtr L, System.Comparison<ZalnoRel.TeamMemberInfo> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    /// <summary>
    /// This factory takes a RectTransform rather than a game-side type. Its fallback still returns
    /// false for every transform, including a null one.
    /// </summary>
    public System.Predicate<UnityEngine.RectTransform> System_Predicate_UnityEngine_RectTransform(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            System.Predicate<UnityEngine.RectTransform> fn = delegate (UnityEngine.RectTransform param0) {
                return default(bool);
            };
            return fn;
        } else if (!flag) {
            System_Predicate_UnityEngine_RectTransform_Event lfunc = new System_Predicate_UnityEngine_RectTransform_Event(func);
            System.Predicate<UnityEngine.RectTransform> fn = lfunc.Call;
            lfunc.method = fn.Method;
            return fn;
        } else {
            System_Predicate_UnityEngine_RectTransform_Event lfunc = new System_Predicate_UnityEngine_RectTransform_Event(func, self);
            System.Predicate<UnityEngine.RectTransform> fn = lfunc.CallWithSelf;
            lfunc.method = fn.Method;
            return fn;
        }
    }
    private bool Check_System_Predicate_UnityEngine_RectTransform(IntPtr L, int pos) {
        // The check targets Predicate<RectTransform> exactly. A Lua value made for an Action or a
        // Comparison over RectTransform is a different Type and is judged separately.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.RectTransform>), L, pos);
    }
}
