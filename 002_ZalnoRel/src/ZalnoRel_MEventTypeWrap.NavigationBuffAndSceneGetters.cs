/*
 * Exposes members of the ZalnoRel.MEventType enum to Lua through static callbacks. Each callback
 * pushes one enum member onto the stack of the Lua state it is given and reports one result. None
 * of them read arguments or share state, so they can run in any order and any number of times. The
 * members cover navigation, movement, buffs, weather and post effects, hit effects, paths, tasks,
 * auto-battle, quality settings, scene lines, cutscenes and chat.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MEventTypeWrap
{
    /// <summary>
    /// The attribute marks the method as a callback that native code may invoke through a
    /// LuaCSFunction delegate. Ahead-of-time runtimes such as IL2CPP need this mark to build the
    /// native entry point, and they accept it only on static methods. That is why every getter here
    /// is static and takes nothing but the state pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_OnTransfigureButtonChange(IntPtr L)
    {
        // The push adds one value on top of L's stack and pops nothing, so the stack ends one slot
        // taller than on entry, with this enum member in the top slot.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnTransfigureButtonChange);
        // Following the Lua C function convention, the return value is the number of results left
        // on top of the stack. Returning 0 would give the caller no result, so it would see nil
        // even though a value was pushed. Returning 2 would also hand back the slot below the
        // pushed value.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_OnFashionChange(IntPtr L)
    {
        // Like every getter here, this one reads nothing from the stack. Any arguments the caller
        // supplies stay in place beneath the single value that is returned.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_OnFashionChange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_CastSkillPtc(IntPtr L)
    {
        // The part of the method name after get_ and the pushed member should name the same enum
        // member. If a getter is copied and the pushed member is not changed, Lua gets the wrong
        // event under this name, and the compiler cannot catch it because both are valid members.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_CastSkillPtc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_SyncSinging(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_SyncSinging);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_SyncDead(IntPtr L)
    {
        // L is passed straight to the push with no check, so it has to be the live state that
        // invoked the callback.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_SyncDead);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Navigation(IntPtr L)
    {
        // Enum members are compile-time constants, so each call to a getter pushes the same value
        // for as long as that build runs; nothing is looked up or computed at call time.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Navigation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ActiveNavigation(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ActiveNavigation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_NavgationStop(IntPtr L)
    {
        // The member names are spelled "Navgation" here, unlike MEvent_Navigation above. The
        // getter must use the exact enum identifier, so renaming the member in
        // ZalnoRel.MEventType means changing this line to match.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_NavgationStop);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_NavgationEnd(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_NavgationEnd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_NavgationArrive(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_NavgationArrive);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_LoadNavigation(IntPtr L)
    {
        // This getter and get_MEvent_NavigationClearSave use the Navigation spelling, while the
        // neighbouring getters use Navgation. A text search for only one spelling will miss part
        // of the navigation getters.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_LoadNavigation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_NavigationClearSave(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_NavigationClearSave);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_NavgationStart(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_NavgationStart);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_LifeTime(IntPtr L)
    {
        // The getter only hands Lua the identifier value. It does not raise, queue or subscribe to
        // the event.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_LifeTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_JoystickMoveStart(IntPtr L)
    {
        // Start and end members such as MEvent_JoystickMoveStart and MEvent_JoystickMoveEnd each
        // get their own getter. Nothing here pairs them or checks that their values differ.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_JoystickMoveStart);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_JoystickMoveEnd(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_JoystickMoveEnd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ClickGroundMoveStart(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickGroundMoveStart);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ClickGroundMoveEnd(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickGroundMoveEnd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_FlyWingsMoveEnd(IntPtr L)
    {
        // A getter for any further member follows the same shape: static, marked with the
        // attribute, taking the IntPtr state, pushing the member and returning 1.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_FlyWingsMoveEnd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoCollect(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoCollect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EndAutoCollect(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EndAutoCollect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_StopFollow(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopFollow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_MercenaryChange(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_MercenaryChange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_PlayerInRange(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_PlayerInRange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_PlayerOutRange(IntPtr L)
    {
        // MEvent_PlayerInRange and MEvent_PlayerOutRange are pushed by two separate methods.
        // Changing one does not affect the other.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_PlayerOutRange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ExclusionStateSet(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ExclusionStateSet);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ExclusionStateChange(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ExclusionStateChange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_GlobalTouch(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_GlobalTouch);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BUFF(IntPtr L)
    {
        // The buff getters mix all-capital names such as MEvent_BUFF_UPDATE with mixed-case ones
        // such as MEvent_Buff_ClearAll. C# identifiers are case-sensitive, so the pushed member
        // must be copied exactly as the enum declares it.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BUFF);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BUFF_UPDATE(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BUFF_UPDATE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BUFF_STOP(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BUFF_STOP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Entity_Hiding(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Entity_Hiding);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Buff_ReplaceSkill(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Buff_ReplaceSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Buff_VisibleHiding(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Buff_VisibleHiding);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Buff_ClearAll(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Buff_ClearAll);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Buff_StateType(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Buff_StateType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ShowHUD(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ShowHUD);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Update_Weather_Data(IntPtr L)
    {
        // MGlobalEvent members are pushed the same way as MEvent members. Both prefixes belong to
        // the single enum type ZalnoRel.MEventType, so every getter in this class gives Lua a
        // value of that one type.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Update_Weather_Data);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Update_To_Next_Hour(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Update_To_Next_Hour);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_EnviromentSetting_Update(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_EnviromentSetting_Update);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_EnviromentSetting_Batched(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_EnviromentSetting_Batched);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Enter_Soul_PostEffect(IntPtr L)
    {
        // Each enter/exit pair of post-effect members, such as Enter_Soul and Exit_Soul, has two
        // getters. Lua can only tell the two apart by the distinct enum values they push.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Enter_Soul_PostEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Exit_Soul_PostEffect(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Exit_Soul_PostEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Enter_OldPhoto_PostEffect(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Exit_OldPhoto_PostEffect(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BeatBack(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeatBack);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BeatBackEnd(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeatBackEnd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BeHitFx(IntPtr L)
    {
        // MEvent_BeHitFx, MEvent_BeHitFxNoHurt and MEvent_BeHitFxCri are three separate members
        // with three getters. Selecting among them happens wherever the values are used, not here.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeHitFx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BeHitFxNoHurt(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeHitFxNoHurt);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_BeHitFxCri(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeHitFxCri);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EasyPath(IntPtr L)
    {
        // The EasyPath getters run from here through get_MEvent_EasyPathServerInfo. Each is
        // independent, so reordering or removing one leaves the others unchanged.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EasyPath);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EasyPathBegin(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EasyPathBegin);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EasyPathArrive(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EasyPathArrive);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EasyPathCancel(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EasyPathCancel);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EasyPathServerInfo(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EasyPathServerInfo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Task(IntPtr L)
    {
        // MEvent_Task and MEvent_Task_Pos differ only by the suffix in their names, so when
        // editing it is easy to push one where the other was meant.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Task);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_Task_Pos(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_Task_Pos);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_OnTaskNpcStateChanged(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnTaskNpcStateChanged);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EnableAutoBattle(IntPtr L)
    {
        // The auto-battle getters, from enable and stop through cast, find, follow and the effect
        // members, each push a single member and keep nothing between calls.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EnableAutoBattle);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_StopAutoBattle(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopAutoBattle);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoBattle_CastSkill(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoBattle_CastSkill);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoBattle_FindTarget(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoBattle_FindTarget);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EnableFollow(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EnableFollow);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoBattle_RangeFx(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoBattle_RangeFx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoBattle_FlashFx(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoBattle_FlashFx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AutoBattle_FollowFx(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoBattle_FollowFx);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_AITick(IntPtr L)
    {
        // Each call does one push and has no other work or state, so a member that Lua reads often
        // costs only that push per read.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_AITick);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_EnterStage(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_EnterStage);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Quality_Level_Change(IntPtr L)
    {
        // The quality and screen-resolution members are pushed like the rest. Whether their values
        // fit into a number or a userdata on the Lua side depends on how ToLua.Push handles enum
        // values, not on this method.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Quality_Level_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Quality_Post_Type_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Quality_Post_Type_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Screen_Resolution_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Screen_Resolution_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Quality_FxParam_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Quality_FxParam_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Scene_Change(IntPtr L)
    {
        // The scene getters from here to get_MGlobalEvent_Clear_Scene_Line_Scroll push global
        // members one per method. The line-related ones are separate members, not one member with
        // a parameter.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Scene_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Scene_Period_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Scene_Period_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Scene_Weather_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Scene_Weather_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Scene_Envoriment_Init_Compelete(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Scene_Envoriment_Init_Compelete);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Scene_Line_Change(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Scene_Line_Change);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Show_Scene_Lines(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Show_Scene_Lines);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Get_Static_Scene_Lines_Data(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Get_Static_Scene_Lines_Data);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Update_Scene_Lines(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Update_Scene_Lines);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_Clear_Scene_Line_Scroll(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Clear_Scene_Line_Scroll);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_CutScene_Start(IntPtr L)
    {
        // The cutscene getters for start, stop, pause, resume and the video notice give Lua five
        // distinct identifiers. Any ordering among those events is not enforced here.
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CutScene_Start);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_CutScene_Stop(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CutScene_Stop);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_CutScene_Pasue(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CutScene_Pasue);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_CutScene_Resume(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CutScene_Resume);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MGlobalEvent_CutScene_NotifyVideoCanStop(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CutScene_NotifyVideoCanStop);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_PlayerChat(IntPtr L)
    {
        // MEvent_PlayerChat and MEvent_ClearChatBubble are pushed by separate getters, and neither
        // reads any chat data from the stack.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_PlayerChat);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_ClearChatBubble(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClearChatBubble);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_PlayerDie(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_PlayerDie);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_WeaponTypeChanged(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_WeaponTypeChanged);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_CameraShowTypeChange(IntPtr L)
    {
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraShowTypeChange);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MEvent_RefreshHideState(IntPtr L)
    {
        // This is the last getter in the class body. Like the others, it leaves one value on the
        // stack and reports a result count of 1.
        ToLua.Push(L, ZalnoRel.MEventType.MEvent_RefreshHideState);
        return 1;
    }
}
