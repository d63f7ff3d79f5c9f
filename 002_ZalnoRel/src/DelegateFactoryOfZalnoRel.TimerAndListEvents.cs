public partial class DelegateFactoryOfZalnoRel {
    private partial class ZalnoRel_MTimerMgr_TimerEventHandler_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Forwards a timer callback to the wrapped Lua function. param0 goes first, then each
        /// element of param1 is pushed as its own argument, so Lua receives a flat argument list
        /// rather than one array. For param0 = 7 and param1 = {"a", 3}, the function is called as
        /// f(7, "a", 3). An empty array gives f(7).
        /// </summary>
        public void Call(uint param0, object[] param1) {
            // Any exception raised while pushing, calling or ending the call lands in the catch
            // below. It is written to the error log and does not reach the code that invoked this
            // delegate.
            try {
                // BeginPCall opens the call and must come before any Push, so that the values
                // pushed after it become this call's arguments. PCall then runs the function with
                // everything pushed since.
                func.BeginPCall();
                func.Push(param0);
                // Elements are pushed in array order, which becomes their Lua argument order. If
                // param1 is null, reading param1.Length throws and the catch logs it, so the Lua
                // function is never run.
                for (int i = 0; i < param1.Length; i++) {
                    func.Push(param1[i]);
                }
                // PCall runs the function as a protected call. Errors it reports come back as
                // exceptions handled by the same catch.
                func.PCall();
                // EndPCall closes the call that BeginPCall opened. On the normal path every
                // BeginPCall in this class is matched by exactly one EndPCall.
                func.EndPCall();
            }
            catch (System.Exception e) {
                // The exception text, including its stack trace from ToString, goes to the shared
                // MDebug singleton's error log. Nothing is rethrown, so the caller sees an
                // ordinary return.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Works like Call, but first pushes the bound self table, so a Lua function written as a
        /// method receives that table as its first parameter. For param0 = 7 and param1 = {"a"},
        /// the call is f(self, 7, "a").
        /// </summary>
        public void CallWithSelf(uint param0, object[] param1) {
            try {
                func.BeginPCall();
                // self has to be pushed before param0. Pushing it later would shift every argument
                // one position to the right inside the Lua function.
                func.Push(self);
                func.Push(param0);
                // The loop behaves as in Call: an empty array adds no extra arguments, and a null
                // array throws before PCall and is only logged.
                for (int i = 0; i < param1.Length; i++) {
                    func.Push(param1[i]);
                }
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Adapts a Lua function to the Predicate shape for MSceneMgr.AssetEntity. The entity goes in
    /// as the only argument, and the function's boolean result comes back. Lua failures turn into
    /// false instead of exceptions.
    /// </summary>
    private class System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// This constructor binds only the function. The two-argument form also binds a table,
        /// which CallWithSelf pushes ahead of the entity.
        /// </summary>
        public System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// Pushes the entity with PushObject, runs the function, then reads its result with
        /// CheckBoolean. The result is read between PCall and EndPCall.
        /// </summary>
        public bool Call(ZalnoRel.MSceneMgr.AssetEntity param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                // Reads the Lua return value as a boolean. If that check throws, the catch logs
                // the failure and the method returns false.
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // A failed call answers false, so any code using this as a Predicate sees a broken
                // Lua callback as "does not match" rather than getting an exception.
                return false;
            }
        }
        /// <summary>
        /// Method-style variant: the Lua function is called as f(self, entity), and its boolean
        /// result is read the same way as in Call.
        /// </summary>
        public bool CallWithSelf(ZalnoRel.MSceneMgr.AssetEntity param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Adapts a Lua function to the Action shape for MSceneMgr.AssetEntity. No return value is
    /// read; the function is run only for its effects.
    /// </summary>
    private class System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event : LuaInterface.LuaDelegate {
        public System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// Pushes the entity with PushObject and runs the function. Because no result is checked,
        /// whatever the Lua function returns is ignored.
        /// </summary>
        public void Call(ZalnoRel.MSceneMgr.AssetEntity param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Errors are logged and swallowed, so the invoking code carries on as if the
                // action had completed.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Calls the Lua function as f(self, entity). This matches a function defined with colon
        /// syntax on the bound table.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MSceneMgr.AssetEntity param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Adapts a Lua function to the Comparison shape for MSceneMgr.AssetEntity. The function
    /// receives the two entities in order and returns a number: negative when the first sorts
    /// before the second, zero when equal, positive when after.
    /// </summary>
    private class System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event : LuaInterface.LuaDelegate {
        public System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_ZalnoRel_MSceneMgr_AssetEntity_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// Both entities are pushed with PushObject in argument order. Swapping param0 and param1
        /// would reverse the sign of the result a well-behaved comparer returns.
        /// </summary>
        public int Call(ZalnoRel.MSceneMgr.AssetEntity param0, ZalnoRel.MSceneMgr.AssetEntity param1) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                // CheckNumber yields a double, and the cast truncates toward zero. A Lua result of
                // 0.6 becomes 0 (equal), -1.9 becomes -1 and 2.5 becomes 2, so any fraction
                // strictly between -1 and 1 compares as equal.
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // A failed comparison returns 0, which a sort reads as "these two elements are
                // equal".
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, param0, param1). The number it returns is truncated to int as in Call.
        /// </summary>
        public int CallWithSelf(ZalnoRel.MSceneMgr.AssetEntity param0, ZalnoRel.MSceneMgr.AssetEntity param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over MSkillInfo, built the same way as the AssetEntity predicate. The
    /// skill object is pushed with PushObject, and the Lua result must pass CheckBoolean.
    /// </summary>
    private class System_Predicate_ZalnoRel_MSkillInfo_Event : LuaInterface.LuaDelegate {
        public System_Predicate_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function gets one argument, the skill info, and its boolean answer is returned
        /// unchanged.
        /// </summary>
        public bool Call(ZalnoRel.MSkillInfo param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Returning false on any exception makes a failing Lua predicate look like a
                // non-match to the caller.
                return false;
            }
        }
        /// <summary>
        /// Pushes the bound table ahead of the skill info, so Lua sees f(self, skill).
        /// </summary>
        public bool CallWithSelf(ZalnoRel.MSkillInfo param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over MSkillInfo: pushes the skill info, runs the Lua function and discards
    /// any result.
    /// </summary>
    private class System_Action_ZalnoRel_MSkillInfo_Event : LuaInterface.LuaDelegate {
        public System_Action_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(ZalnoRel.MSkillInfo param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Logged and swallowed; the caller gets no sign that the Lua action failed.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; the bound table arrives in Lua as the first parameter, before the
        /// skill info.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MSkillInfo param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over MSkillInfo. The two skills are passed in order, and the Lua
    /// function's numeric result gives their relative order.
    /// </summary>
    private class System_Comparison_ZalnoRel_MSkillInfo_Event : LuaInterface.LuaDelegate {
        public System_Comparison_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_ZalnoRel_MSkillInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(ZalnoRel.MSkillInfo param0, ZalnoRel.MSkillInfo param1) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                // Truncation toward zero applies here too: a Lua result of -0.4 becomes 0, and 3.9
                // becomes 3.
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Zero on failure means a broken comparer makes the two skills compare as equal.
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b). The result handling and failure value are the same as in Call.
        /// </summary>
        public int CallWithSelf(ZalnoRel.MSkillInfo param0, ZalnoRel.MSkillInfo param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over TeamMemberInfo. Unlike the object-typed wrappers above, it passes its
    /// argument with PushValue; the same push is used in all six methods of the three
    /// TeamMemberInfo wrappers.
    /// </summary>
    private class System_Predicate_ZalnoRel_TeamMemberInfo_Event : LuaInterface.LuaDelegate {
        public System_Predicate_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public bool Call(ZalnoRel.TeamMemberInfo param0) {
            try {
                func.BeginPCall();
                // PushValue is the push chosen for TeamMemberInfo; the AssetEntity, MSkillInfo and
                // MSceneNpcData wrappers use PushObject instead.
                func.PushValue(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // A failed Lua call or a non-boolean check that throws yields false, after the
                // error is logged.
                return false;
            }
        }
        /// <summary>
        /// Pushes self first, then the member info through PushValue, so Lua sees f(self, member).
        /// </summary>
        public bool CallWithSelf(ZalnoRel.TeamMemberInfo param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushValue(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over TeamMemberInfo: pushes the member info with PushValue, runs the Lua
    /// function, and ignores any result.
    /// </summary>
    private class System_Action_ZalnoRel_TeamMemberInfo_Event : LuaInterface.LuaDelegate {
        public System_Action_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(ZalnoRel.TeamMemberInfo param0) {
            try {
                func.BeginPCall();
                func.PushValue(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // The exception is logged and not rethrown, so the caller continues normally.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form, with the bound table pushed before the member info.
        /// </summary>
        public void CallWithSelf(ZalnoRel.TeamMemberInfo param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushValue(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over TeamMemberInfo. Both members go through PushValue in argument order,
    /// and the Lua function returns a signed number.
    /// </summary>
    private class System_Comparison_ZalnoRel_TeamMemberInfo_Event : LuaInterface.LuaDelegate {
        public System_Comparison_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_ZalnoRel_TeamMemberInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(ZalnoRel.TeamMemberInfo param0, ZalnoRel.TeamMemberInfo param1) {
            try {
                func.BeginPCall();
                func.PushValue(param0);
                func.PushValue(param1);
                func.PCall();
                // The double returned by CheckNumber is truncated toward zero, so 1.5 becomes 1
                // and -0.9 becomes 0 (equal).
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // On failure the pair is reported as equal (0).
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b), where a and b are pushed with PushValue.
        /// </summary>
        public int CallWithSelf(ZalnoRel.TeamMemberInfo param0, ZalnoRel.TeamMemberInfo param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushValue(param0);
                func.PushValue(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over UnityEngine.RectTransform. The transform is passed with PushSealed,
    /// the push this group also uses for WorldEventDB and GameObject.
    /// </summary>
    private class System_Predicate_UnityEngine_RectTransform_Event : LuaInterface.LuaDelegate {
        public System_Predicate_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function receives the transform and must return a boolean, read by CheckBoolean.
        /// </summary>
        public bool Call(UnityEngine.RectTransform param0) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // An exception anywhere in the call gives false after being logged.
                return false;
            }
        }
        /// <summary>
        /// Pushes the bound table and then the transform, so Lua sees f(self, rect).
        /// </summary>
        public bool CallWithSelf(UnityEngine.RectTransform param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over RectTransform: pushes the transform with PushSealed and runs the Lua
    /// function for its effects only.
    /// </summary>
    private class System_Action_UnityEngine_RectTransform_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.RectTransform param0) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Swallowed after logging; the caller is not told the Lua code failed.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; self is pushed before the transform.
        /// </summary>
        public void CallWithSelf(UnityEngine.RectTransform param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over RectTransform. Both transforms are pushed with PushSealed, and the
    /// Lua function's numeric result orders them.
    /// </summary>
    private class System_Comparison_UnityEngine_RectTransform_Event : LuaInterface.LuaDelegate {
        public System_Comparison_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(UnityEngine.RectTransform param0, UnityEngine.RectTransform param1) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PushSealed(param1);
                func.PCall();
                // For example, a Lua return of -2.7 becomes -2 after truncation, which still means
                // "first before second".
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // A failed comparison makes the two transforms compare as equal.
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b), with a and b being the two transforms in order.
        /// </summary>
        public int CallWithSelf(UnityEngine.RectTransform param0, UnityEngine.RectTransform param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PushSealed(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over the MSceneEnvoriment.MWeatherType enum. The value goes through the
    /// plain Push overload, chosen at compile time from the parameter's static type.
    /// </summary>
    private class System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event : LuaInterface.LuaDelegate {
        public System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function receives the weather type and returns a boolean, which is read with
        /// CheckBoolean.
        /// </summary>
        public bool Call(ZalnoRel.MSceneEnvoriment.MWeatherType param0) {
            try {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Returns false after logging when the call or the result check throws.
                return false;
            }
        }
        /// <summary>
        /// Pushes self, then the weather type, so Lua sees f(self, weather).
        /// </summary>
        public bool CallWithSelf(ZalnoRel.MSceneEnvoriment.MWeatherType param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over MWeatherType: pushes the value with Push, runs the Lua function and
    /// reads no result.
    /// </summary>
    private class System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event : LuaInterface.LuaDelegate {
        public System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(ZalnoRel.MSceneEnvoriment.MWeatherType param0) {
            try {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Logged and swallowed; execution continues in the caller.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; the bound table comes before the weather type.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MSceneEnvoriment.MWeatherType param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over MWeatherType. The two values are pushed in order, and the Lua
    /// function returns a signed number ordering them.
    /// </summary>
    private class System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event : LuaInterface.LuaDelegate {
        public System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(ZalnoRel.MSceneEnvoriment.MWeatherType param0, ZalnoRel.MSceneEnvoriment.MWeatherType param1) {
            try {
                func.BeginPCall();
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                // The double from Lua is truncated toward zero, so 0.5 becomes 0 and the two
                // values count as equal.
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Zero on failure makes both weather types compare as equal.
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b). The cast and failure behaviour match Call.
        /// </summary>
        public int CallWithSelf(ZalnoRel.MSceneEnvoriment.MWeatherType param0, ZalnoRel.MSceneEnvoriment.MWeatherType param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.Push(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over MSceneNpcData. The NPC data is pushed with PushObject, and the Lua
    /// result must pass CheckBoolean.
    /// </summary>
    private class System_Predicate_ZalnoRel_MSceneNpcData_Event : LuaInterface.LuaDelegate {
        public System_Predicate_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// One argument in, one boolean out; the result is returned as Lua gave it.
        /// </summary>
        public bool Call(ZalnoRel.MSceneNpcData param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Any exception is logged and reported as false, that is, as not matching.
                return false;
            }
        }
        /// <summary>
        /// Lua sees f(self, npc), with the bound table as the first parameter.
        /// </summary>
        public bool CallWithSelf(ZalnoRel.MSceneNpcData param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over MSceneNpcData: pushes the NPC data and runs the Lua function without
    /// reading a result.
    /// </summary>
    private class System_Action_ZalnoRel_MSceneNpcData_Event : LuaInterface.LuaDelegate {
        public System_Action_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(ZalnoRel.MSceneNpcData param0) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // The error is logged and dropped; the caller proceeds as though the action had
                // finished.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; self precedes the NPC data on the argument list.
        /// </summary>
        public void CallWithSelf(ZalnoRel.MSceneNpcData param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over MSceneNpcData. Two NPC records are pushed with PushObject in order,
    /// and the Lua function returns a signed number.
    /// </summary>
    private class System_Comparison_ZalnoRel_MSceneNpcData_Event : LuaInterface.LuaDelegate {
        public System_Comparison_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_ZalnoRel_MSceneNpcData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(ZalnoRel.MSceneNpcData param0, ZalnoRel.MSceneNpcData param1) {
            try {
                func.BeginPCall();
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                // Truncation example: a Lua result of 4.99 becomes 4 and -0.01 becomes 0, so tiny
                // negative results count as equal.
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // A failing comparer reports the two records as equal.
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b). The result handling matches Call.
        /// </summary>
        public int CallWithSelf(ZalnoRel.MSceneNpcData param0, ZalnoRel.MSceneNpcData param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushObject(param0);
                func.PushObject(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over TALNEVEX.WorldEventDB. The record is pushed with PushSealed, and the
    /// Lua function's boolean answer is returned.
    /// </summary>
    private class System_Predicate_TALNEVEX_WorldEventDB_Event : LuaInterface.LuaDelegate {
        public System_Predicate_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function receives the record as its only argument; CheckBoolean reads its
        /// answer.
        /// </summary>
        public bool Call(TALNEVEX.WorldEventDB param0) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Returns false when anything in the call throws, after logging the exception.
                return false;
            }
        }
        /// <summary>
        /// Lua sees f(self, record), with the bound table first.
        /// </summary>
        public bool CallWithSelf(TALNEVEX.WorldEventDB param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Action wrapper over WorldEventDB: pushes the record with PushSealed and runs the Lua
    /// function for its effects only.
    /// </summary>
    private class System_Action_TALNEVEX_WorldEventDB_Event : LuaInterface.LuaDelegate {
        public System_Action_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(TALNEVEX.WorldEventDB param0) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Logged and swallowed; no exception reaches the caller.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; the bound table is pushed before the record.
        /// </summary>
        public void CallWithSelf(TALNEVEX.WorldEventDB param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
    /// <summary>
    /// Comparison wrapper over WorldEventDB. Both records go through PushSealed in order, and the
    /// signed numeric result orders them.
    /// </summary>
    private class System_Comparison_TALNEVEX_WorldEventDB_Event : LuaInterface.LuaDelegate {
        public System_Comparison_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Comparison_TALNEVEX_WorldEventDB_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public int Call(TALNEVEX.WorldEventDB param0, TALNEVEX.WorldEventDB param1) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PushSealed(param1);
                func.PCall();
                // The cast truncates toward zero: 1.2 becomes 1, and -0.8 becomes 0 (equal).
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // When the call fails, the two records are reported equal.
                return 0;
            }
        }
        /// <summary>
        /// Lua sees f(self, a, b). The cast and the 0 fallback match Call.
        /// </summary>
        public int CallWithSelf(TALNEVEX.WorldEventDB param0, TALNEVEX.WorldEventDB param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PushSealed(param1);
                func.PCall();
                int ret = (int)func.CheckNumber();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return 0;
            }
        }
    }
    /// <summary>
    /// Predicate wrapper over string. The text is pushed with the plain Push overload, and the Lua
    /// function's boolean answer is returned.
    /// </summary>
    private class System_Predicate_string_Event : LuaInterface.LuaDelegate {
        public System_Predicate_string_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Predicate_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The Lua function receives the string as its only argument and must return a boolean.
        /// </summary>
        public bool Call(string param0) {
            try {
                func.BeginPCall();
                func.Push(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                // Any exception turns into false after being logged.
                return false;
            }
        }
        /// <summary>
        /// Lua sees f(self, text), with the bound table as the first parameter.
        /// </summary>
        public bool CallWithSelf(string param0) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.Push(param0);
                func.PCall();
                bool ret = func.CheckBoolean();
                func.EndPCall();
                return ret;
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
                return false;
            }
        }
    }
    /// <summary>
    /// Bridges a UI event callback to Lua. The GameObject is pushed with PushSealed and the
    /// BaseEventData with PushObject, so Lua receives f(gameObject, eventData). No return value is
    /// read.
    /// </summary>
    private class ZalnoRel_MUIEventListener_listenerDelegate_Event : LuaInterface.LuaDelegate {
        public ZalnoRel_MUIEventListener_listenerDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public ZalnoRel_MUIEventListener_listenerDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// Argument order is fixed: the object first, then the event data. The Lua handler's
        /// parameters must follow this order.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1) {
            try {
                func.BeginPCall();
                func.PushSealed(param0);
                func.PushObject(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                // Exceptions from the Lua handler are logged and swallowed, so the event dispatch
                // that called this returns normally.
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// Method-style form; Lua sees f(self, gameObject, eventData), which suits a handler
        /// defined with colon syntax on the bound table.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1) {
            try {
                func.BeginPCall();
                func.Push(self);
                func.PushSealed(param0);
                func.PushObject(param1);
                func.PCall();
                func.EndPCall();
            }
            catch (System.Exception e) {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLog(e.ToString());
            }
        }
    }
}
