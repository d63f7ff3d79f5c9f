/*
 * Binds MCutSceneMgr to Lua through ToLua. Register declares the class, its methods and its
 * variables, and each static callback below reads the Lua stack, calls the matching member, pushes
 * any result and returns the number of values it pushed. Instance callbacks expect the manager in
 * stack slot 1, so Lua calls them with colon syntax; the static members do not use that slot.
 * Optional C# parameters are handled by counting the values on the stack and falling back to the
 * same defaults. Every callback catches exceptions and turns them into Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using ZalnoRel;
using MoonCommonLib;
using Ro.Timeline;
using UnityEngine;
using UnityEngine.Playables;

public class ZalnoRel_MCutSceneMgrWrap
{
    public static void Register(LuaState L)
    {
        // Passing MSingleton<MCutSceneMgr> as the base type links the Lua class to its parent in
        // ToLua's registry. Every RegFunction and RegVar call must sit between BeginClass and
        // EndClass.
        L.BeginClass(typeof(MCutSceneMgr), typeof(MSingleton<MCutSceneMgr>));
        // Each Lua name is bound to the static callback of the same name in this class.
        L.RegFunction("Init", Init);
        L.RegFunction("Update", Update);
        L.RegFunction("LateUpdate", LateUpdate);
        L.RegFunction("AfterVideoPlayerFinish", AfterVideoPlayerFinish);
        L.RegFunction("AfterBlackCurtainFinish", AfterBlackCurtainFinish);
        L.RegFunction("MarkPlay", MarkPlay);
        L.RegFunction("Play", Play);
        L.RegFunction("PlayWithTrans", PlayWithTrans);
        L.RegFunction("PlayImmById", PlayImmById);
        L.RegFunction("PlayImm", PlayImm);
        L.RegFunction("PlayImmJump", PlayImmJump);
        L.RegFunction("GetEntity", GetEntity);
        L.RegFunction("Jump", Jump);
        L.RegFunction("Clear", Clear);
        L.RegFunction("Pause", Pause);
        L.RegFunction("Resume", Resume);
        L.RegFunction("updateBindModelParent", updateBindModelParent);
        L.RegFunction("OnVideoPrepareComplete", OnVideoPrepareComplete);
        L.RegFunction("UnLimitCutScene", UnLimitCutScene);
        L.RegFunction("UnLimitClearState", UnLimitClearState);
        L.RegFunction("GetFxIfPreload", GetFxIfPreload);
        L.RegFunction("PreloadCutSceneIfNecessary", PreloadCutSceneIfNecessary);
        L.RegFunction("RevertUberShotRef", RevertUberShotRef);
        L.RegFunction("AddPostUberShotRef", AddPostUberShotRef);
        L.RegFunction("RemovePostUberShotRef", RemovePostUberShotRef);
        L.RegFunction("clearPostUberShotRef", clearPostUberShotRef);
        // The Lua name New maps to the constructor wrapper below, which accepts only an empty
        // argument list.
        L.RegFunction("New", _CreateZalnoRel_MCutSceneMgr);
        // __tostring uses ToLua's shared conversion, so printing the object in Lua shows its C#
        // string form.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // A null setter makes the variable read-only from Lua. DataFileRootName, FilePath,
        // PlayType, CanShare, InBlackCurtain, IsPlaying, IsPreparing, PlayTime and IsReady are
        // registered this way; the rest can be written.
        L.RegVar("DataFileRootName", get_DataFileRootName, null);
        L.RegVar("Version", get_Version, set_Version);
        L.RegVar("ShadowPoint", get_ShadowPoint, set_ShadowPoint);
        L.RegVar("IsShadowShotRuning", get_IsShadowShotRuning, set_IsShadowShotRuning);
        L.RegVar("AllowPlay", get_AllowPlay, set_AllowPlay);
        L.RegVar("AllowStop", get_AllowStop, set_AllowStop);
        L.RegVar("DesignatedFadeTime", get_DesignatedFadeTime, set_DesignatedFadeTime);
        L.RegVar("DesignatedExitTime", get_DesignatedExitTime, set_DesignatedExitTime);
        L.RegVar("Is2D", get_Is2D, set_Is2D);
        L.RegVar("FilePath", get_FilePath, null);
        L.RegVar("PlayType", get_PlayType, null);
        L.RegVar("NeedLoadImageRoot", get_NeedLoadImageRoot, set_NeedLoadImageRoot);
        L.RegVar("CanShare", get_CanShare, null);
        L.RegVar("VideoLocation", get_VideoLocation, set_VideoLocation);
        L.RegVar("InBlackCurtain", get_InBlackCurtain, null);
        L.RegVar("IsPlaying", get_IsPlaying, null);
        L.RegVar("IsPreparing", get_IsPreparing, null);
        L.RegVar("PlayTime", get_PlayTime, null);
        L.RegVar("IsReady", get_IsReady, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this callback be called from native Lua code on ahead-of-time compiled
    /// platforms. Every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalnoRel_MCutSceneMgr(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Only a call with no arguments builds an object. That object is a fresh instance made
            // with new, separate from the singleton's own instance.
            if (count == 0)
            {
                MCutSceneMgr obj = new MCutSceneMgr();
                ToLua.PushObject(L, obj);
                return 1;
            }

            // Any other argument count raises a Lua error with this message instead of building an
            // object.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZalnoRel.MCutSceneMgr.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // Exactly one value, the manager itself, must be on the stack; any other count is an
            // error.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            bool ret = obj.Init();
            // Pushes Init's boolean and returns 1, the number of results Lua receives.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            // Requires exactly two values: the manager and the frame's delta time.
            ToLua.CheckArgsCount(L, 2);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // Lua numbers arrive as doubles, and the cast narrows the delta time to float.
            float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.Update(deltaTime);
            // Returns 0 because Update gives nothing back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LateUpdate(IntPtr L)
    {
        try
        {
            // Same shape as Update, but forwards to LateUpdate, which runs the registered
            // late-update callbacks.
            ToLua.CheckArgsCount(L, 2);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.LateUpdate(deltaTime);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AfterVideoPlayerFinish(IntPtr L)
    {
        try
        {
            // Takes only the manager, because AfterVideoPlayerFinish has no parameters.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.AfterVideoPlayerFinish();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AfterBlackCurtainFinish(IntPtr L)
    {
        try
        {
            // Takes only the manager. The call ends the black curtain through
            // PlayBlackCurtain(false).
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.AfterBlackCurtainFinish();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MarkPlay(IntPtr L)
    {
        try
        {
            // One value, the manager. MarkPlay does nothing when no cut scene is loaded.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.MarkPlay();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Accepts 2 to 5 values: the manager, the path, then up to three optional arguments in
            // fixed order.
            if (count < 2 || count > 5)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.Play");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            string path = ToLua.CheckString(L, 2);
            // Each optional argument is read only when its slot exists, and a missing one takes
            // the C# default. For example, obj:Play(path) passes Hold and two null callbacks.
            DirectorWrapMode wrapMode = count >= 3 ? (DirectorWrapMode)ToLua.CheckObject(L, 3, typeof(DirectorWrapMode)) : DirectorWrapMode.Hold;
            // CheckDelegate turns a Lua function in this slot into an Action for the manager to
            // call later.
            Action headCallback = count >= 4 ? (Action)ToLua.CheckDelegate<Action>(L, 4) : null;
            Action onFinish = count >= 5 ? (Action)ToLua.CheckDelegate<Action>(L, 5) : null;
            obj.Play(path, wrapMode, headCallback, onFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayWithTrans(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Same 2 to 5 range as Play; only slot 2 differs.
            if (count < 2 || count > 5)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.PlayWithTrans");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // The timeline id is read as a number and truncated toward zero, so 3.7 becomes 3.
            int timelineId = (int)LuaDLL.luaL_checknumber(L, 2);
            DirectorWrapMode wrapMode = count >= 3 ? (DirectorWrapMode)ToLua.CheckObject(L, 3, typeof(DirectorWrapMode)) : DirectorWrapMode.Hold;
            Action headCallback = count >= 4 ? (Action)ToLua.CheckDelegate<Action>(L, 4) : null;
            Action onFinish = count >= 5 ? (Action)ToLua.CheckDelegate<Action>(L, 5) : null;
            obj.PlayWithTrans(timelineId, wrapMode, headCallback, onFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayImmById(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Argument layout matches PlayWithTrans: a numeric id in slot 2, then wrap mode,
            // callback and finish callback.
            if (count < 2 || count > 5)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.PlayImmById");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // The id is converted from a Lua number to int, dropping any fraction.
            int id = (int)LuaDLL.luaL_checknumber(L, 2);
            DirectorWrapMode wrapMode = count >= 3 ? (DirectorWrapMode)ToLua.CheckObject(L, 3, typeof(DirectorWrapMode)) : DirectorWrapMode.Hold;
            Action callback = count >= 4 ? (Action)ToLua.CheckDelegate<Action>(L, 4) : null;
            Action onFinish = count >= 5 ? (Action)ToLua.CheckDelegate<Action>(L, 5) : null;
            obj.PlayImmById(id, wrapMode, callback, onFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayImm(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Argument layout matches Play, with a string path in slot 2; only the target method
            // differs.
            if (count < 2 || count > 5)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.PlayImm");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            string path = ToLua.CheckString(L, 2);
            DirectorWrapMode wrapMode = count >= 3 ? (DirectorWrapMode)ToLua.CheckObject(L, 3, typeof(DirectorWrapMode)) : DirectorWrapMode.Hold;
            Action callback = count >= 4 ? (Action)ToLua.CheckDelegate<Action>(L, 4) : null;
            Action onFinish = count >= 5 ? (Action)ToLua.CheckDelegate<Action>(L, 5) : null;
            obj.PlayImm(path, wrapMode, callback, onFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayImmJump(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // The range is 2 to 4 because PlayImmJump has no wrap mode. Slot 3 holds the head
            // callback and slot 4 the finish callback.
            if (count < 2 || count > 4)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.PlayImmJump");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            string path = ToLua.CheckString(L, 2);
            Action headCallback = count >= 3 ? (Action)ToLua.CheckDelegate<Action>(L, 3) : null;
            Action onFinish = count >= 4 ? (Action)ToLua.CheckDelegate<Action>(L, 4) : null;
            obj.PlayImmJump(path, headCallback, onFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetEntity(IntPtr L)
    {
        try
        {
            // Requires the manager and a numeric entity id.
            ToLua.CheckArgsCount(L, 2);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            int id = (int)LuaDLL.luaL_checknumber(L, 2);
            MEntity ret = obj.GetEntity(id);
            // Pushes whatever GetEntity returns, including null when no cut scene is loaded, and
            // still reports one result.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Jump(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // Takes only the manager; Jump is forwarded to the loaded cut scene when there is one.
            obj.Jump();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Accepts one or two values: the manager and an optional boolean.
            if (count < 1 || count > 2)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.Clear");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // The && reads slot 2 only when it exists, so obj:Clear() passes false. A non-boolean
            // in slot 2 raises a Lua error through luaL_checkboolean.
            bool callFinish = count >= 2 && LuaDLL.luaL_checkboolean(L, 2);
            obj.Clear(callFinish);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Pause(IntPtr L)
    {
        try
        {
            // Pause and Resume take only the manager and forward to the loaded cut scene.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.Pause();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Resume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.Resume();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int updateBindModelParent(IntPtr L)
    {
        try
        {
            // Takes no arguments besides the manager.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.updateBindModelParent();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnVideoPrepareComplete(IntPtr L)
    {
        try
        {
            // Lets Lua run the hand-off from video preparation to playback directly; it pushes
            // nothing back.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.OnVideoPrepareComplete();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnLimitCutScene(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // The plot id is converted from a Lua number to uint before it is stored as the
            // allowed id.
            uint moviePlotId = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.UnLimitCutScene(moviePlotId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnLimitClearState(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            // Resets the allowed id to 0 and clears the first-unlimit flag; takes only the
            // manager.
            obj.UnLimitClearState();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFxIfPreload(IntPtr L)
    {
        try
        {
            // Requires the manager and a path name.
            ToLua.CheckArgsCount(L, 2);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            string pathname = ToLua.CheckString(L, 2);
            int ret = obj.GetFxIfPreload(pathname);
            // The int result, 0 when no preloaded effect matches, is pushed as a Lua integer.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PreloadCutSceneIfNecessary(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Accepts 2 or 3 values: the manager, the plot id and an optional limit time.
            if (count < 2 || count > 3)
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ZalnoRel.MCutSceneMgr.PreloadCutSceneIfNecessary");
            }

            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            uint moviePlotId = (uint)LuaDLL.luaL_checknumber(L, 2);
            // A missing limitTime becomes -1f, the same default as the C# method, which then uses
            // the table interval.
            float limitTime = count >= 3 ? (float)LuaDLL.luaL_checknumber(L, 3) : -1f;
            bool ret = obj.PreloadCutSceneIfNecessary(moviePlotId, limitTime);
            // Pushes false when the call was rejected by the time gate; otherwise pushes the
            // preload result.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RevertUberShotRef(IntPtr L)
    {
        try
        {
            // A static method, so slot 1 holds the effect data, not the manager, and exactly one
            // value is accepted.
            ToLua.CheckArgsCount(L, 1);
            MTimelinePostUberEffectData data = (MTimelinePostUberEffectData)ToLua.CheckObject<MTimelinePostUberEffectData>(L, 1);
            MCutSceneMgr.RevertUberShotRef(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddPostUberShotRef(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Also static: slot 1 is the effect data whose id gains focus.
            MTimelinePostUberEffectData data = (MTimelinePostUberEffectData)ToLua.CheckObject<MTimelinePostUberEffectData>(L, 1);
            MCutSceneMgr.AddPostUberShotRef(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemovePostUberShotRef(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // Also static: slot 1 is the effect data whose id loses focus.
            MTimelinePostUberEffectData data = (MTimelinePostUberEffectData)ToLua.CheckObject<MTimelinePostUberEffectData>(L, 1);
            MCutSceneMgr.RemovePostUberShotRef(data);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clearPostUberShotRef(IntPtr L)
    {
        try
        {
            // clearPostUberShotRef is an instance method, so here slot 1 is the manager.
            ToLua.CheckArgsCount(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)ToLua.CheckObject<MCutSceneMgr>(L, 1);
            obj.clearPostUberShotRef();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DataFileRootName(IntPtr L)
    {
        try
        {
            // A static value, so the stack is not read and no manager is needed.
            LuaDLL.lua_pushstring(L, MCutSceneMgr.DataFileRootName);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Version(IntPtr L)
    {
        try
        {
            // Static like DataFileRootName, so no manager is taken from the stack.
            LuaDLL.lua_pushinteger(L, MCutSceneMgr.Version);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ShadowPoint(IntPtr L)
    {
        // Declared outside the try so the catch block can hand the object to toluaL_exception
        // along with the nil-index message.
        object o = null;
        try
        {
            // ToObject is used, not CheckObject. A nil self becomes null, reading the field then
            // throws, and the catch reports the nil-index message instead.
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            Vector3 ret = obj.ShadowPoint;
            // The Vector3 value is pushed through ToLua.Push.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowPoint on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsShadowShotRuning(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            bool ret = obj.IsShadowShotRuning;
            // Pushes the flag as a Lua boolean.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShadowShotRuning on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AllowPlay(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same pattern as the other getters; AllowPlay is an auto-property on the manager.
            bool ret = obj.AllowPlay;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowPlay on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AllowStop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same pattern for AllowStop.
            bool ret = obj.AllowStop;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowStop on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DesignatedFadeTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            float? ret = obj.DesignatedFadeTime;
            // The nullable float is handed to ToLua's nullable push helper as it is.
            ToLua.PusNullable<float>(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesignatedFadeTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DesignatedExitTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            float? ret = obj.DesignatedExitTime;
            // Same nullable handling as DesignatedFadeTime.
            ToLua.PusNullable<float>(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesignatedExitTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Is2D(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same getter pattern, reading the Is2D flag as a Lua boolean.
            bool ret = obj.Is2D;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Is2D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FilePath(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            string ret = obj.FilePath;
            // FilePath is pushed as a Lua string and has no setter registered.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FilePath on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayType(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            CSPlayType ret = obj.PlayType;
            // The CSPlayType enum value is pushed through ToLua.Push.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NeedLoadImageRoot(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            bool ret = obj.NeedLoadImageRoot;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedLoadImageRoot on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CanShare(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // CanShare has no setter, so Lua can only read it.
            bool ret = obj.CanShare;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanShare on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VideoLocation(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // VideoLocation is readable and writable; see set_VideoLocation.
            string ret = obj.VideoLocation;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLocation on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_InBlackCurtain(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // InBlackCurtain is read-only from Lua.
            bool ret = obj.InBlackCurtain;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index InBlackCurtain on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPlaying(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // IsPlaying and IsPreparing below are the same flags Update checks before calling
            // OnUpdate.
            bool ret = obj.IsPlaying;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPreparing(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            bool ret = obj.IsPreparing;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreparing on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            float ret = obj.PlayTime;
            // The float play time is pushed as a Lua number.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsReady(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // IsReady is read-only from Lua and covers the ready phase before playback.
            bool ret = obj.IsReady;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReady on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Version(IntPtr L)
    {
        try
        {
            // A static setter: the new value is in slot 2, slot 1 is not read, and the number is
            // truncated to int.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            MCutSceneMgr.Version = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ShadowPoint(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // The Vector3 is read from slot 2; slot 1 is the manager.
            Vector3 value = ToLua.ToVector3(L, 2);
            obj.ShadowPoint = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowPoint on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsShadowShotRuning(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // luaL_checkboolean requires a boolean in slot 2, so other types raise a Lua error
            // that the catch reports.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsShadowShotRuning = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShadowShotRuning on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AllowPlay(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same boolean check as IsShadowShotRuning, writing AllowPlay.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.AllowPlay = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowPlay on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AllowStop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same boolean check, writing AllowStop.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.AllowStop = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllowStop on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DesignatedFadeTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Reads a nullable float from slot 2 with CheckNullable and stores it as it is.
            float? value = ToLua.CheckNullable<float>(L, 2);
            obj.DesignatedFadeTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesignatedFadeTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DesignatedExitTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same nullable read as the fade time setter.
            float? value = ToLua.CheckNullable<float>(L, 2);
            obj.DesignatedExitTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesignatedExitTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Is2D(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same boolean check, writing Is2D.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.Is2D = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Is2D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NeedLoadImageRoot(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // Same boolean check, writing NeedLoadImageRoot.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.NeedLoadImageRoot = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedLoadImageRoot on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_VideoLocation(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            MCutSceneMgr obj = (MCutSceneMgr)o;
            // CheckString reads slot 2 as a string for the video location.
            string value = ToLua.CheckString(L, 2);
            obj.VideoLocation = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLocation on a nil value");
        }
    }
}
