public partial class ZalnoRel_MPlayerInfoWrap
{
    /// <summary>
    /// Lua-callable binding for MPlayerInfo.Focus2AdaptiveState. It picks one of five C# overloads
    /// by how many values Lua passed, from 3 up to 7, where the MPlayerInfo instance always sits at
    /// stack index 1. It returns 0 because the wrapped method produces nothing to push back to Lua.
    /// The attribute marks the static method as a native callback, so Lua's C runtime can invoke it
    /// under ahead-of-time compilation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Focus2AdaptiveState(System.IntPtr L)
    {
        try
        {
            // lua_gettop counts every argument on the stack, including the instance. For example,
            // obj:Focus2AdaptiveState(1, id) called from Lua gives count 3, and that selects the
            // two-argument overload.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                // luaL_checknumber raises a Lua error for a non-number and otherwise yields a
                // double, which the cast truncates toward zero, so 2.9 from Lua becomes 2.
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // The second argument is read as a 64-bit unsigned integer rather than through the
                // double path, so large ids keep all their bits.
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                obj.Focus2AdaptiveState(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.Focus2AdaptiveState(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                UnityEngine.GameObject arg3 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 5, typeof(UnityEngine.GameObject));
                obj.Focus2AdaptiveState(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 6)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                UnityEngine.GameObject arg3 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 5, typeof(UnityEngine.GameObject));
                // The sixth value is read as a nullable Vector3, matching the C# parameter type of
                // this overload.
                System.Nullable<UnityEngine.Vector3> arg4 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 6);
                obj.Focus2AdaptiveState(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else if (count == 7)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                UnityEngine.GameObject arg3 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 5, typeof(UnityEngine.GameObject));
                System.Nullable<UnityEngine.Vector3> arg4 = LuaInterface.ToLua.CheckNullable<UnityEngine.Vector3>(L, 6);
                // The seventh value likewise maps to a nullable float, which is the last parameter
                // of the widest overload.
                System.Nullable<float> arg5 = LuaInterface.ToLua.CheckNullable<float>(L, 7);
                obj.Focus2AdaptiveState(arg0, arg1, arg2, arg3, arg4, arg5);
                return 0;
            }
            // Reached for any argument count other than 3 through 7, including a call with only
            // the instance. Lua then gets an error that names the method.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.Focus2AdaptiveState");
        }
        catch (System.Exception e)
        {
            // A C# exception thrown while reading arguments or running the method is turned into a
            // Lua error here, so it does not unwind through the native Lua frames that called this
            // function.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for ApproachFocus2Entity. It requires exactly seven stack values: the instance,
    /// four Vector3 values, an easing choice and a float. It pushes the method's bool result, so
    /// Lua receives one return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ApproachFocus2Entity(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 7);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            // The four positions or directions at indices 2 to 5 are converted with ToVector3, in
            // the same order as the C# parameters, so swapping arguments in Lua swaps them here
            // too.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
            UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
            UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
            // The easing type is the DOTween Ease enum, passed from Lua as an object and unboxed
            // by the cast. A value of another type fails in CheckObject before the method runs.
            DG.Tweening.Ease arg4 = (DG.Tweening.Ease)LuaInterface.ToLua.CheckObject(L, 6, typeof(DG.Tweening.Ease));
            // The final number is narrowed from double to float, so Lua values are held only to
            // float precision.
            float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
            bool o = obj.ApproachFocus2Entity(arg0, arg1, arg2, arg3, arg4,arg5);
            // Pushing exactly one boolean matches the return count of 1 below. If the two
            // disagree, Lua would read a wrong number of results.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for ExitAdaptiveState, which accepts only the instance. CheckArgsCount rejects
    /// any extra or missing values before the call, and nothing is returned to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ExitAdaptiveState(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            obj.ExitAdaptiveState();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for CreateCutScenePlayer with overloads for 2, 3 or 4 stack values, always
    /// beginning with the instance and a 64-bit id. Each branch pushes the MRole the C# method
    /// returns, so the Lua caller always gets one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CreateCutScenePlayer(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
                ZalnoRel.MRole o = obj.CreateCutScenePlayer(arg0);
                // PushObject hands the returned MRole to Lua as a userdata reference.
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
                bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                ZalnoRel.MRole o = obj.CreateCutScenePlayer(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                ulong arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
                bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                // The optional integer in the four-value form is truncated from the Lua number,
                // like the other int arguments in this class.
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                ZalnoRel.MRole o = obj.CreateCutScenePlayer(arg0, arg1, arg2);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            // Any count other than 2, 3 or 4 ends here with a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.CreateCutScenePlayer");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for CreateMPlayer. It takes only the instance and pushes the resulting MPlayer
    /// object as the single Lua return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CreateMPlayer(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            ZalnoRel.MPlayer o = obj.CreateMPlayer();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for InitPlayerEntity. It takes only the instance, calls the method for its
    /// effect and returns nothing to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitPlayerEntity(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            obj.InitPlayerEntity();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetCameraRotRangeLimit. It takes the instance plus three numbers, each
    /// narrowed to float in stack order. The exact count of 4 is enforced, so omitted values are
    /// rejected rather than defaulted.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetCameraRotRangeLimit(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            // Each luaL_checknumber raises a Lua error at its own index if the value there is not
            // a number, so the error points to the first bad argument.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            obj.SetCameraRotRangeLimit(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for RecoveCameraRotRange, which takes only the instance and returns nothing. The
    /// method is called by this exact spelling.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RecoveCameraRotRange(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            obj.RecoveCameraRotRange();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for GetLifeSkillInfo. It takes the instance and a LifeSkillType enum value and
    /// pushes the LifeSKillInfo the method returns as one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetLifeSkillInfo(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            // The enum comes from Lua as a boxed object checked against LifeSkillType, not as a
            // plain number.
            TALNEVEX.LifeSkillType arg0 = (TALNEVEX.LifeSkillType)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.LifeSkillType));
            ZalnoRel.LifeSKillInfo o = obj.GetLifeSkillInfo(arg0);
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for RefreshLifeSkillInfo. It passes one LifeSkillInfo object from Lua to the
    /// instance method and returns no values.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshLifeSkillInfo(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            TALNEVEX.LifeSkillInfo arg0 = (TALNEVEX.LifeSkillInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(TALNEVEX.LifeSkillInfo));
            obj.RefreshLifeSkillInfo(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for GetRootSkillId. It takes the instance and an integer skill id and pushes the
    /// integer result back as one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetRootSkillId(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            // For example, a Lua value of 10015.7 arrives as 10015, and -3.7 arrives as -3,
            // because the cast truncates toward zero.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = obj.GetRootSkillId(arg0);
            // lua_pushinteger hands the int result to Lua as an integer value.
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for IsFixedSkill. It takes the instance and an integer id and pushes the bool
    /// answer as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsFixedSkill(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.IsFixedSkill(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for IsFixedUnlockSkill. It follows the same shape as IsFixedSkill: exactly two
    /// stack values in and one boolean out.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsFixedUnlockSkill(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.IsFixedUnlockSkill(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for NeedTaskFinish. It takes the instance and an integer and returns the
    /// method's bool to Lua as one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NeedTaskFinish(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.NeedTaskFinish(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for NeedSkillPointToLearn. It reads one truncated integer argument after the
    /// instance and pushes the boolean result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NeedSkillPointToLearn(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.NeedSkillPointToLearn(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for IsSkillReplaced. It takes the instance and two integers in that order, and
    /// exactly three stack values are required, then it pushes one boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsSkillReplaced(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            bool o = obj.IsSkillReplaced(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for TryReplaceSkillInfo. The C# method takes the skill info by ref, and Lua has
    /// no by-reference arguments. So the wrapper passes a local copy of the reference and pushes
    /// whatever the method left in it, which may be a different MSkillInfo than the one Lua passed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int TryReplaceSkillInfo(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)LuaInterface.ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
            ZalnoRel.MSkillInfo arg1 = (ZalnoRel.MSkillInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 3);
            // After this call, arg1 holds the method's output for the ref parameter, not
            // necessarily the object read from stack index 3.
            obj.TryReplaceSkillInfo(arg0, ref arg1);
            // Lua must use this returned value to see any replacement, because its own variable
            // still points to the original object.
            LuaInterface.ToLua.PushObject(L, arg1);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for CheckReplaceSkillInfo. It returns two values to Lua: first the method's
    /// bool, then the MSkillInfo left in the ref parameter. A Lua caller writes ok, info =
    /// obj:CheckReplaceSkillInfo(entity, info).
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CheckReplaceSkillInfo(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            ZalnoRel.MEntity arg0 = (ZalnoRel.MEntity)LuaInterface.ToLua.CheckObject<ZalnoRel.MEntity>(L, 2);
            ZalnoRel.MSkillInfo arg1 = (ZalnoRel.MSkillInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MSkillInfo>(L, 3);
            bool o = obj.CheckReplaceSkillInfo(arg0, ref arg1);
            // The boolean is pushed before the skill info, and this order fixes which Lua variable
            // receives which result.
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            LuaInterface.ToLua.PushObject(L, arg1);
            // Two values were pushed, so 2 is returned. Adding or removing a push requires
            // changing this count.
            return 2;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetSkillSlots. It accepts the instance plus three integer arrays, with an
    /// optional trailing boolean that selects the four-parameter overload when five values are
    /// present.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetSkillSlots(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                // CheckNumberArray reads the Lua value at this index as an int array. The three
                // arrays are passed in the order given, so their order in Lua must match the C#
                // parameters.
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                obj.SetSkillSlots(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                obj.SetSkillSlots(arg0, arg1, arg2, arg3);
                return 0;
            }
            // Any count other than 4 or 5 ends here with a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.SetSkillSlots");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetMainUISkillSlots. Unlike SetSkillSlots it has no optional flag: exactly
    /// the instance and three int arrays are required.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetMainUISkillSlots(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
            int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
            int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
            obj.SetMainUISkillSlots(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for UnSetMainUISkillSlots. It takes only the instance and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnSetMainUISkillSlots(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            obj.UnSetMainUISkillSlots();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for AddMainUISkillSlot. Five values (the instance, three integers and a boolean)
    /// select one overload, and six values add a trailing integer for the other. No other count is
    /// accepted.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddMainUISkillSlot(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                obj.AddMainUISkillSlot(arg0, arg1, arg2, arg3);
                return 0;
            }
            else if (count == 6)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                // The extra integer is read only in the six-value form. With five values the C#
                // overload without it is called instead.
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                obj.AddMainUISkillSlot(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            // Counts other than 5 or 6 end here with a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.AddMainUISkillSlot");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for HasSkillOnMainUISkillSlot. It takes the instance and one integer and pushes
    /// a single boolean result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int HasSkillOnMainUISkillSlot(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.HasSkillOnMainUISkillSlot(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetQueueSkillSlots. It has the same shape as SetSkillSlots: three int arrays
    /// after the instance, plus an optional boolean when five values are passed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetQueueSkillSlots(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                obj.SetQueueSkillSlots(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                obj.SetQueueSkillSlots(arg0, arg1, arg2, arg3);
                return 0;
            }
            // Any count other than 4 or 5 ends here with a Lua error.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.SetQueueSkillSlots");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetAutoSkillSlots. It takes three int arrays after the instance, with four
    /// values choosing the shorter overload and five adding the boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetAutoSkillSlots(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                obj.SetAutoSkillSlots(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                int[] arg2 = LuaInterface.ToLua.CheckNumberArray<int>(L, 4);
                bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                obj.SetAutoSkillSlots(arg0, arg1, arg2, arg3);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.SetAutoSkillSlots");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetSkills. It takes two int arrays after the instance, and a third-position
    /// boolean is allowed when four values are present. Counts other than 3 or 4 raise a Lua error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetSkills(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                obj.SetSkills(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
                int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
                int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetSkills(arg0, arg1, arg2);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MPlayerInfo.SetSkills");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua binding for SetBuffSkills. It requires exactly the instance and two int arrays, has no
    /// optional-flag overload and returns nothing to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetBuffSkills(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ZalnoRel.MPlayerInfo obj = (ZalnoRel.MPlayerInfo)LuaInterface.ToLua.CheckObject<ZalnoRel.MPlayerInfo>(L, 1);
            int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
            int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
            obj.SetBuffSkills(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
