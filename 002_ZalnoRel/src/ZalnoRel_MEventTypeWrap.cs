public partial class ZalnoRel_MEventTypeWrap
{
	/// <summary>
	/// Builds the script-side table for ZalnoRel.MEventType and installs the converters that move
	/// values of this type between script and engine. Call it once per LuaState, before any script
	/// reads these names or passes an event type to engine code.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the script-side table for ZalnoRel.MEventType. Every RegVar and RegFunction call
		// from here down to EndEnum attaches its entry to this open table, so new entries for this
		// type belong between this call and EndEnum. The two calls must stay paired and in this
		// order.
		L.BeginEnum(typeof(ZalnoRel.MEventType));
		// Each RegVar takes three arguments: the key string that scripts look up, the static
		// getter that supplies the value, and a setter. Passing null as the setter registers the
		// key with a getter only. The key string and the getter's name are separate, so renaming
		// one does not rename the other. Both must be kept in step by hand.
		L.RegVar("MEvent_Invalid", get_MEvent_Invalid, null);
		// Lua table keys are case-sensitive, and this key is written as "Mevent_Born", not
		// "MEvent_Born". Scripts must use exactly this spelling to reach it. Changing the string
		// here changes the name every script has to use.
		L.RegVar("Mevent_Born", get_Mevent_Born, null);
		// Registration stores the getter delegate, not a value. Whatever the value is, it comes
		// from the getter's code, not from where this line sits in the list. Reordering these
		// RegVar lines moves no values.
		L.RegVar("MEvent_Move", get_MEvent_Move, null);
		L.RegVar("MEvent_Jump", get_MEvent_Jump, null);
		L.RegVar("MEvent_BeHit", get_MEvent_BeHit, null);
		L.RegVar("MEvent_Displacement", get_MEvent_Displacement, null);
		L.RegVar("MEvent_Displacement_Fly", get_MEvent_Displacement_Fly, null);
		L.RegVar("MEvent_DisplacementStop", get_MEvent_DisplacementStop, null);
		// No entry here depends on another, so one can be added or removed without touching its
		// neighbours. A name only becomes readable from script once its RegVar line is present in
		// this method.
		L.RegVar("MEvent_Stun", get_MEvent_Stun, null);
		L.RegVar("MEvent_Dead", get_MEvent_Dead, null);
		L.RegVar("MEvent_Special", get_MEvent_Special, null);
		L.RegVar("MEvent_Dance", get_MEvent_Dance, null);
		L.RegVar("MEvent_StopSpecial", get_MEvent_StopSpecial, null);
		L.RegVar("MEvent_ClientActiveStopSpecial", get_MEvent_ClientActiveStopSpecial, null);
		// Keys are matched character for character, mixed casing included.
		// "MEvent_doubleActionClip" and "MEvent_StopDoubleActionClip" differ in the case of their
		// first letter after the prefix, and script lookups must follow each as written.
		L.RegVar("MEvent_doubleActionClip", get_MEvent_doubleActionClip, null);
		L.RegVar("MEvent_StopDoubleActionClip", get_MEvent_StopDoubleActionClip, null);
		L.RegVar("MEvent_DoubleActionClipControlStart", get_MEvent_DoubleActionClipControlStart, null);
		L.RegVar("MEvent_DoubleActionClipControlStop", get_MEvent_DoubleActionClipControlStop, null);
		L.RegVar("MEvent_DoubleActionClipControlNavFailed", get_MEvent_DoubleActionClipControlNavFailed, null);
		L.RegVar("MEvent_DoubleActionClipControlNavSuccess", get_MEvent_DoubleActionClipControlNavSuccess, null);
		L.RegVar("MEvent_DoubleActionNPCInterrupt", get_MEvent_DoubleActionNPCInterrupt, null);
		L.RegVar("MEvent_Teleport", get_MEvent_Teleport, null);
		L.RegVar("MEvent_FollowTeleport", get_MEvent_FollowTeleport, null);
		// A shared prefix in a key string, such as the run starting "MEvent_Fish", gives no
		// grouping on the script side. Each key is a separate flat entry in the one enum table
		// opened above.
		L.RegVar("MEvent_ToFish", get_MEvent_ToFish, null);
		L.RegVar("MEvent_Fishing", get_MEvent_Fishing, null);
		L.RegVar("MEvent_AutoFishing", get_MEvent_AutoFishing, null);
		L.RegVar("MEvent_FishingItemChange", get_MEvent_FishingItemChange, null);
		L.RegVar("MEvent_FishingTouch", get_MEvent_FishingTouch, null);
		L.RegVar("MEvent_StartFishing", get_MEvent_StartFishing, null);
		L.RegVar("MEvent_FishingUppingRod", get_MEvent_FishingUppingRod, null);
		L.RegVar("MEvent_FishingUpRod", get_MEvent_FishingUpRod, null);
		L.RegVar("MEvent_FishingFishResult", get_MEvent_FishingFishResult, null);
		L.RegVar("MEvent_StopFish", get_MEvent_StopFish, null);
		// Every name in this list is registered on every call to Register. No condition or branch
		// in this method skips an entry, so the table a LuaState receives always has the same set
		// of keys.
		L.RegVar("MEvent_TempAnim", get_MEvent_TempAnim, null);
		L.RegVar("MEvent_Collect", get_MEvent_Collect, null);
		L.RegVar("MEvent_Npc", get_MEvent_Npc, null);
		L.RegVar("MEvent_ClickNpc", get_MEvent_ClickNpc, null);
		L.RegVar("MEvent_ClickRole", get_MEvent_ClickRole, null);
		L.RegVar("MEvent_StopNpc", get_MEvent_StopNpc, null);
		L.RegVar("MEvent_Singing", get_MEvent_Singing, null);
		L.RegVar("MEvent_Singing_Target", get_MEvent_Singing_Target, null);
		L.RegVar("MEvent_Skill", get_MEvent_Skill, null);
		L.RegVar("MEvent_Skill_No_Anim", get_MEvent_Skill_No_Anim, null);
		L.RegVar("MEvent_Skill_Core_Sync", get_MEvent_Skill_Core_Sync, null);
		L.RegVar("MEvent_Skill_Self_Use", get_MEvent_Skill_Self_Use, null);
		L.RegVar("MEvent_InBattle", get_MEvent_InBattle, null);
		L.RegVar("MEvent_RideVehicle", get_MEvent_RideVehicle, null);
		L.RegVar("MEvent_UnRideVehicle", get_MEvent_UnRideVehicle, null);
		L.RegVar("MEvent_Fall_State_Change", get_MEvent_Fall_State_Change, null);
		// Keys that begin with "MGlobalEvent_" go into the same table as those beginning with
		// "MEvent_". The prefix is only part of the key string; it is not a separate namespace. A
		// script reaches both through the ZalnoRel.MEventType table.
		L.RegVar("MGlobalEvent_Player_FlyState_Change", get_MGlobalEvent_Player_FlyState_Change, null);
		L.RegVar("MEvent_CloseEyes", get_MEvent_CloseEyes, null);
		L.RegVar("MEvent_Entity_Buff_Color_Change", get_MEvent_Entity_Buff_Color_Change, null);
		L.RegVar("MEvent_Entity_Skill_Color_Change", get_MEvent_Entity_Skill_Color_Change, null);
		L.RegVar("MEvent_Entity_Skill_Rim_Change", get_MEvent_Entity_Skill_Rim_Change, null);
		L.RegVar("MEvent_Entity_Skill_Color_Stop", get_MEvent_Entity_Skill_Color_Stop, null);
		L.RegVar("MEvent_CloseEyeEmotion", get_MEvent_CloseEyeEmotion, null);
		L.RegVar("MEvent_ChangeEmotion", get_MEvent_ChangeEmotion, null);
		L.RegVar("MEvent_StopEmotion", get_MEvent_StopEmotion, null);
		L.RegVar("MEvent_StopMove", get_MEvent_StopMove, null);
		L.RegVar("MEvent_InnerDirectionStopMove", get_MEvent_InnerDirectionStopMove, null);
		L.RegVar("MEvent_PrepareDead", get_MEvent_PrepareDead, null);
		L.RegVar("MEvent_Hiding", get_MEvent_Hiding, null);
		L.RegVar("MEvent_FearRun", get_MEvent_FearRun, null);
		L.RegVar("MEvent_Freeze", get_MEvent_Freeze, null);
		L.RegVar("MEvent_SkillAdd", get_MEvent_SkillAdd, null);
		L.RegVar("MEvent_EnterWall", get_MEvent_EnterWall, null);
		L.RegVar("MEvent_CarryItem", get_MEvent_CarryItem, null);
		L.RegVar("MEvent_InSelfy", get_MEvent_InSelfy, null);
		// The getter passed as the second argument is a method group. It is converted into a new
		// delegate each time Register runs, so registering a second LuaState creates that state's
		// own set of delegate objects.
		L.RegVar("MEvent_InSelfyAngle_Change", get_MEvent_InSelfyAngle_Change, null);
		L.RegVar("MEvent_RefreshDefaultState", get_MEvent_RefreshDefaultState, null);
		L.RegVar("MEvent_OnSpecial_Change", get_MEvent_OnSpecial_Change, null);
		L.RegVar("MEvent_StartNavigation", get_MEvent_StartNavigation, null);
		L.RegVar("MEvent_OnNpcNavigation", get_MEvent_OnNpcNavigation, null);
		L.RegVar("MEvent_OnNpcStopNavigation", get_MEvent_OnNpcStopNavigation, null);
		L.RegVar("MEvent_TakeOnBarrow", get_MEvent_TakeOnBarrow, null);
		L.RegVar("MEvent_TakeOffBarrow", get_MEvent_TakeOffBarrow, null);
		L.RegVar("MEvent_UseReviveItem", get_MEvent_UseReviveItem, null);
		L.RegVar("MEvent_Role_Revive", get_MEvent_Role_Revive, null);
		L.RegVar("MEvent_UseRevive_NeedConfirm", get_MEvent_UseRevive_NeedConfirm, null);
		L.RegVar("MEvent_StartClimb", get_MEvent_StartClimb, null);
		L.RegVar("MEvent_StopClimb", get_MEvent_StopClimb, null);
		L.RegVar("MEvent_ClimbMove", get_MEvent_ClimbMove, null);
		L.RegVar("MEvent_OnlineClimb", get_MEvent_OnlineClimb, null);
		L.RegVar("MEvent_CamTarget", get_MEvent_CamTarget, null);
		L.RegVar("MEvent_CamTargetOffset", get_MEvent_CamTargetOffset, null);
		L.RegVar("MEvent_CamTargetDis", get_MEvent_CamTargetDis, null);
		L.RegVar("MEvent_CamTargetRot", get_MEvent_CamTargetRot, null);
		L.RegVar("MEvent_CamTargetRotX", get_MEvent_CamTargetRotX, null);
		L.RegVar("MEvent_CamRotYRangeLimit", get_MEvent_CamRotYRangeLimit, null);
		L.RegVar("MEvent_RecoverDefaultCamRotYRange", get_MEvent_RecoverDefaultCamRotYRange, null);
		// Keys that share a stem, such as those starting "MEvent_Camera" and "MEvent_Cam", are
		// still independent entries. A script must use the full key; a shorter form is not
		// resolved to any of them.
		L.RegVar("MEvent_CameraShake", get_MEvent_CameraShake, null);
		L.RegVar("MEvent_CameraEffect", get_MEvent_CameraEffect, null);
		L.RegVar("MEvent_CameraFade", get_MEvent_CameraFade, null);
		L.RegVar("MEvent_CameraFadeStop", get_MEvent_CameraFadeStop, null);
		L.RegVar("MEvent_CameraFadeInOut", get_MEvent_CameraFadeInOut, null);
		L.RegVar("MEvent_CamChangeState", get_MEvent_CamChangeState, null);
		L.RegVar("MEvent_CamFixedAction", get_MEvent_CamFixedAction, null);
		L.RegVar("MEvent_CancelPhotoCamera", get_MEvent_CancelPhotoCamera, null);
		L.RegVar("MEvent_CamFixedAngle", get_MEvent_CamFixedAngle, null);
		L.RegVar("MEvent_CamFixedApproach", get_MEvent_CamFixedApproach, null);
		L.RegVar("MEvent_CamSelectChar", get_MEvent_CamSelectChar, null);
		L.RegVar("MEvent_RecoverDefaultView", get_MEvent_RecoverDefaultView, null);
		L.RegVar("MEvent_CamBackTrack", get_MEvent_CamBackTrack, null);
		// This key is looked up by scripts exactly as written, "MEvent_BreaCamkBackTrack". Its
		// spelling is independent of the neighbouring "MEvent_CamBackTrack" entry, and the two are
		// separate keys with separate getters.
		L.RegVar("MEvent_BreaCamkBackTrack", get_MEvent_BreaCamkBackTrack, null);
		L.RegVar("MEvent_TriggerCamToNormal", get_MEvent_TriggerCamToNormal, null);
		L.RegVar("MEvent_CameraRoamStart", get_MEvent_CameraRoamStart, null);
		L.RegVar("MEvent_CameraRoamArrived", get_MEvent_CameraRoamArrived, null);
		L.RegVar("MEvent_CameraRoamInit", get_MEvent_CameraRoamInit, null);
		L.RegVar("MEvent_CameraStateExit", get_MEvent_CameraStateExit, null);
		L.RegVar("MEvent_CameraStateEnter", get_MEvent_CameraStateEnter, null);
		L.RegVar("MEvent_CameraSetFovImmediately", get_MEvent_CameraSetFovImmediately, null);
		L.RegVar("MEvent_CameraSetFov", get_MEvent_CameraSetFov, null);
		L.RegVar("MEvent_CameraFovChangeMode", get_MEvent_CameraFovChangeMode, null);
		L.RegVar("MEvent_CameraAddDeltaFov", get_MEvent_CameraAddDeltaFov, null);
		L.RegVar("MEvent_CameraAddDeltaFovImmediately", get_MEvent_CameraAddDeltaFovImmediately, null);
		L.RegVar("MEvent_CameraFovDeleteToken", get_MEvent_CameraFovDeleteToken, null);
		L.RegVar("MEvent_SetCountDownCameraObj", get_MEvent_SetCountDownCameraObj, null);
		L.RegVar("MEvent_Camera_Clear_Occluder", get_MEvent_Camera_Clear_Occluder, null);
		L.RegVar("MEvent_Camera_Culling_Mask_Add", get_MEvent_Camera_Culling_Mask_Add, null);
		L.RegVar("MEvent_Camera_Culling_Mask_Remove", get_MEvent_Camera_Culling_Mask_Remove, null);
		L.RegVar("MEvent_Camera_Refresh_Sky_Photo", get_MEvent_Camera_Refresh_Sky_Photo, null);
		L.RegVar("MEvent_Light_Distorted_Rpc", get_MEvent_Light_Distorted_Rpc, null);
		// A key's prefix does not decide its position in the list; this "MGlobalEvent_" entry sits
		// among "MEvent_" entries. Order here has no effect on script behaviour, so new entries
		// can go anywhere between BeginEnum and EndEnum.
		L.RegVar("MGlobalEvent_Collider_Check", get_MGlobalEvent_Collider_Check, null);
		L.RegVar("MEvent_ThemeDungeon", get_MEvent_ThemeDungeon, null);
		L.RegVar("MEvent_CamNpc", get_MEvent_CamNpc, null);
		L.RegVar("MEvent_Camera_Refine", get_MEvent_Camera_Refine, null);
		L.RegVar("MEvent_CamPhotoDis", get_MEvent_CamPhotoDis, null);
		L.RegVar("MEvent_CamPhotoRot", get_MEvent_CamPhotoRot, null);
		L.RegVar("MEvent_CamPhotoTarget", get_MEvent_CamPhotoTarget, null);
		L.RegVar("MEvent_CamCusomOffset", get_MEvent_CamCusomOffset, null);
		L.RegVar("MEvent_OffSet", get_MEvent_OffSet, null);
		L.RegVar("MEvent_OffSetType", get_MEvent_OffSetType, null);
		L.RegVar("MEvent_CamTrgTarget", get_MEvent_CamTrgTarget, null);
		L.RegVar("MEvent_CamTrgSlowSpeed", get_MEvent_CamTrgSlowSpeed, null);
		L.RegVar("MEvent_CamTrgRot", get_MEvent_CamTrgRot, null);
		L.RegVar("MEvent_CamAdaptive", get_MEvent_CamAdaptive, null);
		L.RegVar("MEvent_CamAdaptive_direct", get_MEvent_CamAdaptive_direct, null);
		L.RegVar("MEvent_ShowSkillRange", get_MEvent_ShowSkillRange, null);
		L.RegVar("MEvent_HideSkillRange", get_MEvent_HideSkillRange, null);
		L.RegVar("MEvent_SkillRangePos", get_MEvent_SkillRangePos, null);
		L.RegVar("MEvent_UseSkill", get_MEvent_UseSkill, null);
		L.RegVar("MEvent_ReplaceSkill", get_MEvent_ReplaceSkill, null);
		L.RegVar("MEvent_ChangeSkillOperation", get_MEvent_ChangeSkillOperation, null);
		L.RegVar("MGlobalEvent_RefreshSkill", get_MGlobalEvent_RefreshSkill, null);
		L.RegVar("MGlobalEvent_ReSetSkill", get_MGlobalEvent_ReSetSkill, null);
		L.RegVar("MGlobalEvent_SetSlotShowInfo", get_MGlobalEvent_SetSlotShowInfo, null);
		L.RegVar("MEvent_LocalSyncState", get_MEvent_LocalSyncState, null);
		L.RegVar("MEvent_LocalSceneTriggerSync", get_MEvent_LocalSceneTriggerSync, null);
		// Each RegVar call adds one key. To make a new member of ZalnoRel.MEventType visible to
		// scripts, add one RegVar line here and one getter for it. Without that line, scripts
		// cannot read the member by name through this table.
		L.RegVar("MEvent_Entity_Created", get_MEvent_Entity_Created, null);
		L.RegVar("MEvent_Entity_Disappear", get_MEvent_Entity_Disappear, null);
		L.RegVar("MEvent_Entity_Global_InView", get_MEvent_Entity_Global_InView, null);
		L.RegVar("MGlobalEvent_MobMonster_Appear", get_MGlobalEvent_MobMonster_Appear, null);
		L.RegVar("MGlobalEvent_Monster_Appear", get_MGlobalEvent_Monster_Appear, null);
		L.RegVar("MGlobalEvent_Monster_Init", get_MGlobalEvent_Monster_Init, null);
		L.RegVar("MGlobalEvent_Monster_Uninit", get_MGlobalEvent_Monster_Uninit, null);
		L.RegVar("MEvent_HP_Change", get_MEvent_HP_Change, null);
		L.RegVar("MEvent_MP_Change", get_MEvent_MP_Change, null);
		L.RegVar("MEvent_NameColor_Change", get_MEvent_NameColor_Change, null);
		L.RegVar("MEvent_GuildMsg_Change", get_MEvent_GuildMsg_Change, null);
		L.RegVar("MEvent_Guild_Hunt_Portal_Change", get_MEvent_Guild_Hunt_Portal_Change, null);
		L.RegVar("MEvent_RoleName_Change", get_MEvent_RoleName_Change, null);
		L.RegVar("MEvent_RoleTitle_Change", get_MEvent_RoleTitle_Change, null);
		L.RegVar("MEvent_RoleTag_Change", get_MEvent_RoleTag_Change, null);
		L.RegVar("MEvent_DungeonLife_Change", get_MEvent_DungeonLife_Change, null);
		L.RegVar("MEvent_TempChangeName", get_MEvent_TempChangeName, null);
		L.RegVar("MEvent_ChangeNameToAttrName", get_MEvent_ChangeNameToAttrName, null);
		L.RegVar("MEvent_JumpWord", get_MEvent_JumpWord, null);
		L.RegVar("MEvent_ComboWord", get_MEvent_ComboWord, null);
		L.RegVar("MEvent_ComboWordEnd", get_MEvent_ComboWordEnd, null);
		L.RegVar("MEvent_Skill_PlayName_StopBar", get_MEvent_Skill_PlayName_StopBar, null);
		L.RegVar("MEvent_Skill_PlayName_PlayBar", get_MEvent_Skill_PlayName_PlayBar, null);
		L.RegVar("MEvent_Skill_PlayBar", get_MEvent_Skill_PlayBar, null);
		L.RegVar("MEvent_Skill_PlayName", get_MEvent_Skill_PlayName, null);
		L.RegVar("MEvent_Skill_InterruptName_StopBar", get_MEvent_Skill_InterruptName_StopBar, null);
		L.RegVar("MEvent_SkillAutoEnd", get_MEvent_SkillAutoEnd, null);
		L.RegVar("MEvent_DropItem", get_MEvent_DropItem, null);
		L.RegVar("MEvent_SkillEnd", get_MEvent_SkillEnd, null);
		L.RegVar("MEvent_RefreshShadow", get_MEvent_RefreshShadow, null);
		L.RegVar("MEvent_Display_Attach_Model", get_MEvent_Display_Attach_Model, null);
		L.RegVar("MEvent_Display_Detach_Model", get_MEvent_Display_Detach_Model, null);
		L.RegVar("MEvent_Display_Sync", get_MEvent_Display_Sync, null);
		// Script-side keys must match this list, not any expected spelling.
		// "MEvent_Ator_Speed_Change" is reachable only under that exact string.
		L.RegVar("MEvent_Ator_Speed_Change", get_MEvent_Ator_Speed_Change, null);
		L.RegVar("MEvent_MountChange", get_MEvent_MountChange, null);
		L.RegVar("MEvent_HairColor_Change", get_MEvent_HairColor_Change, null);
		L.RegVar("MEvent_EyeColor_Change", get_MEvent_EyeColor_Change, null);
		L.RegVar("MEvent_CAMP_Change", get_MEvent_CAMP_Change, null);
		L.RegVar("MEvent_FIGHT_GROUP_Change", get_MEvent_FIGHT_GROUP_Change, null);
		L.RegVar("MEvent_OnTransfigure", get_MEvent_OnTransfigure, null);
		L.RegVar("MEvent_OnUnTransfigure", get_MEvent_OnUnTransfigure, null);
		L.RegVar("MGlobalEvent_OnTransfigureButtonChange", get_MGlobalEvent_OnTransfigureButtonChange, null);
		L.RegVar("MEvent_OnFashionChange", get_MEvent_OnFashionChange, null);
		L.RegVar("MEvent_CastSkillPtc", get_MEvent_CastSkillPtc, null);
		L.RegVar("MEvent_SyncSinging", get_MEvent_SyncSinging, null);
		L.RegVar("MEvent_SyncDead", get_MEvent_SyncDead, null);
		L.RegVar("MEvent_Navigation", get_MEvent_Navigation, null);
		L.RegVar("MEvent_ActiveNavigation", get_MEvent_ActiveNavigation, null);
		L.RegVar("MEvent_NavgationStop", get_MEvent_NavgationStop, null);
		L.RegVar("MEvent_NavgationEnd", get_MEvent_NavgationEnd, null);
		L.RegVar("MEvent_NavgationArrive", get_MEvent_NavgationArrive, null);
		L.RegVar("MEvent_LoadNavigation", get_MEvent_LoadNavigation, null);
		L.RegVar("MEvent_NavigationClearSave", get_MEvent_NavigationClearSave, null);
		L.RegVar("MEvent_NavgationStart", get_MEvent_NavgationStart, null);
		L.RegVar("MEvent_LifeTime", get_MEvent_LifeTime, null);
		L.RegVar("MEvent_JoystickMoveStart", get_MEvent_JoystickMoveStart, null);
		L.RegVar("MEvent_JoystickMoveEnd", get_MEvent_JoystickMoveEnd, null);
		L.RegVar("MEvent_ClickGroundMoveStart", get_MEvent_ClickGroundMoveStart, null);
		L.RegVar("MEvent_ClickGroundMoveEnd", get_MEvent_ClickGroundMoveEnd, null);
		L.RegVar("MEvent_FlyWingsMoveEnd", get_MEvent_FlyWingsMoveEnd, null);
		L.RegVar("MEvent_AutoCollect", get_MEvent_AutoCollect, null);
		L.RegVar("MEvent_EndAutoCollect", get_MEvent_EndAutoCollect, null);
		L.RegVar("MEvent_StopFollow", get_MEvent_StopFollow, null);
		L.RegVar("MEvent_MercenaryChange", get_MEvent_MercenaryChange, null);
		L.RegVar("MEvent_PlayerInRange", get_MEvent_PlayerInRange, null);
		L.RegVar("MEvent_PlayerOutRange", get_MEvent_PlayerOutRange, null);
		L.RegVar("MEvent_ExclusionStateSet", get_MEvent_ExclusionStateSet, null);
		L.RegVar("MEvent_ExclusionStateChange", get_MEvent_ExclusionStateChange, null);
		L.RegVar("MEvent_GlobalTouch", get_MEvent_GlobalTouch, null);
		// Keys in capitals, such as "MEvent_BUFF", and keys in mixed case, such as
		// "MEvent_Buff_ClearAll", are different strings. Because Lua keys are case-sensitive, a
		// script using the wrong case gets a different key, not this entry.
		L.RegVar("MEvent_BUFF", get_MEvent_BUFF, null);
		L.RegVar("MEvent_BUFF_UPDATE", get_MEvent_BUFF_UPDATE, null);
		L.RegVar("MEvent_BUFF_STOP", get_MEvent_BUFF_STOP, null);
		L.RegVar("MEvent_Entity_Hiding", get_MEvent_Entity_Hiding, null);
		L.RegVar("MEvent_Buff_ReplaceSkill", get_MEvent_Buff_ReplaceSkill, null);
		L.RegVar("MEvent_Buff_VisibleHiding", get_MEvent_Buff_VisibleHiding, null);
		L.RegVar("MEvent_Buff_ClearAll", get_MEvent_Buff_ClearAll, null);
		L.RegVar("MEvent_Buff_StateType", get_MEvent_Buff_StateType, null);
		L.RegVar("MEvent_ShowHUD", get_MEvent_ShowHUD, null);
		L.RegVar("MGlobalEvent_Update_Weather_Data", get_MGlobalEvent_Update_Weather_Data, null);
		L.RegVar("MGlobalEvent_Update_To_Next_Hour", get_MGlobalEvent_Update_To_Next_Hour, null);
		L.RegVar("MGlobalEvent_EnviromentSetting_Update", get_MGlobalEvent_EnviromentSetting_Update, null);
		L.RegVar("MGlobalEvent_EnviromentSetting_Batched", get_MGlobalEvent_EnviromentSetting_Batched, null);
		L.RegVar("MGlobalEvent_Enter_Soul_PostEffect", get_MGlobalEvent_Enter_Soul_PostEffect, null);
		L.RegVar("MGlobalEvent_Exit_Soul_PostEffect", get_MGlobalEvent_Exit_Soul_PostEffect, null);
		L.RegVar("MGlobalEvent_Enter_OldPhoto_PostEffect", get_MGlobalEvent_Enter_OldPhoto_PostEffect, null);
		L.RegVar("MGlobalEvent_Exit_OldPhoto_PostEffect", get_MGlobalEvent_Exit_OldPhoto_PostEffect, null);
		L.RegVar("MEvent_BeatBack", get_MEvent_BeatBack, null);
		L.RegVar("MEvent_BeatBackEnd", get_MEvent_BeatBackEnd, null);
		L.RegVar("MEvent_BeHitFx", get_MEvent_BeHitFx, null);
		L.RegVar("MEvent_BeHitFxNoHurt", get_MEvent_BeHitFxNoHurt, null);
		L.RegVar("MEvent_BeHitFxCri", get_MEvent_BeHitFxCri, null);
		L.RegVar("MEvent_EasyPath", get_MEvent_EasyPath, null);
		L.RegVar("MEvent_EasyPathBegin", get_MEvent_EasyPathBegin, null);
		L.RegVar("MEvent_EasyPathArrive", get_MEvent_EasyPathArrive, null);
		L.RegVar("MEvent_EasyPathCancel", get_MEvent_EasyPathCancel, null);
		L.RegVar("MEvent_EasyPathServerInfo", get_MEvent_EasyPathServerInfo, null);
		// Since every entry has a null setter, scripts are given these names only to read through
		// their getters. This method registers no way to assign a new value to them.
		L.RegVar("MEvent_Task", get_MEvent_Task, null);
		L.RegVar("MEvent_Task_Pos", get_MEvent_Task_Pos, null);
		L.RegVar("MGlobalEvent_OnTaskNpcStateChanged", get_MGlobalEvent_OnTaskNpcStateChanged, null);
		L.RegVar("MEvent_EnableAutoBattle", get_MEvent_EnableAutoBattle, null);
		L.RegVar("MEvent_StopAutoBattle", get_MEvent_StopAutoBattle, null);
		L.RegVar("MEvent_AutoBattle_CastSkill", get_MEvent_AutoBattle_CastSkill, null);
		L.RegVar("MEvent_AutoBattle_FindTarget", get_MEvent_AutoBattle_FindTarget, null);
		L.RegVar("MEvent_EnableFollow", get_MEvent_EnableFollow, null);
		L.RegVar("MEvent_AutoBattle_RangeFx", get_MEvent_AutoBattle_RangeFx, null);
		L.RegVar("MEvent_AutoBattle_FlashFx", get_MEvent_AutoBattle_FlashFx, null);
		L.RegVar("MEvent_AutoBattle_FollowFx", get_MEvent_AutoBattle_FollowFx, null);
		L.RegVar("MEvent_AITick", get_MEvent_AITick, null);
		L.RegVar("MEvent_EnterStage", get_MEvent_EnterStage, null);
		L.RegVar("MGlobalEvent_Quality_Level_Change", get_MGlobalEvent_Quality_Level_Change, null);
		L.RegVar("MGlobalEvent_Quality_Post_Type_Change", get_MGlobalEvent_Quality_Post_Type_Change, null);
		L.RegVar("MGlobalEvent_Screen_Resolution_Change", get_MGlobalEvent_Screen_Resolution_Change, null);
		L.RegVar("MGlobalEvent_Quality_FxParam_Change", get_MGlobalEvent_Quality_FxParam_Change, null);
		L.RegVar("MGlobalEvent_Scene_Change", get_MGlobalEvent_Scene_Change, null);
		L.RegVar("MGlobalEvent_Scene_Period_Change", get_MGlobalEvent_Scene_Period_Change, null);
		L.RegVar("MGlobalEvent_Scene_Weather_Change", get_MGlobalEvent_Scene_Weather_Change, null);
		// The key "MGlobalEvent_Scene_Envoriment_Init_Compelete" is used exactly as it appears.
		// Script lookups must match it character for character.
		L.RegVar("MGlobalEvent_Scene_Envoriment_Init_Compelete", get_MGlobalEvent_Scene_Envoriment_Init_Compelete, null);
		L.RegVar("MGlobalEvent_Scene_Line_Change", get_MGlobalEvent_Scene_Line_Change, null);
		L.RegVar("MGlobalEvent_Show_Scene_Lines", get_MGlobalEvent_Show_Scene_Lines, null);
		L.RegVar("MGlobalEvent_Get_Static_Scene_Lines_Data", get_MGlobalEvent_Get_Static_Scene_Lines_Data, null);
		L.RegVar("MGlobalEvent_Update_Scene_Lines", get_MGlobalEvent_Update_Scene_Lines, null);
		L.RegVar("MGlobalEvent_Clear_Scene_Line_Scroll", get_MGlobalEvent_Clear_Scene_Line_Scroll, null);
		L.RegVar("MGlobalEvent_CutScene_Start", get_MGlobalEvent_CutScene_Start, null);
		L.RegVar("MGlobalEvent_CutScene_Stop", get_MGlobalEvent_CutScene_Stop, null);
		// The key "MGlobalEvent_CutScene_Pasue" is used exactly as it appears. A script that
		// spells it another way gets a different, unregistered key.
		L.RegVar("MGlobalEvent_CutScene_Pasue", get_MGlobalEvent_CutScene_Pasue, null);
		L.RegVar("MGlobalEvent_CutScene_Resume", get_MGlobalEvent_CutScene_Resume, null);
		L.RegVar("MGlobalEvent_CutScene_NotifyVideoCanStop", get_MGlobalEvent_CutScene_NotifyVideoCanStop, null);
		L.RegVar("MEvent_PlayerChat", get_MEvent_PlayerChat, null);
		L.RegVar("MEvent_ClearChatBubble", get_MEvent_ClearChatBubble, null);
		L.RegVar("MEvent_PlayerDie", get_MEvent_PlayerDie, null);
		L.RegVar("MEvent_WeaponTypeChanged", get_MEvent_WeaponTypeChanged, null);
		L.RegVar("MEvent_CameraShowTypeChange", get_MEvent_CameraShowTypeChange, null);
		L.RegVar("MEvent_RefreshHideState", get_MEvent_RefreshHideState, null);
		L.RegVar("MEvent_FearRunMove", get_MEvent_FearRunMove, null);
		L.RegVar("MEvent_ShowHeadExpression", get_MEvent_ShowHeadExpression, null);
		L.RegVar("MEvent_ClearHeadExpression", get_MEvent_ClearHeadExpression, null);
		L.RegVar("MEvent_ShowPlayerState", get_MEvent_ShowPlayerState, null);
		L.RegVar("MEvent_ClearPlayerState", get_MEvent_ClearPlayerState, null);
		L.RegVar("MEvent_BeforeTakePhoto", get_MEvent_BeforeTakePhoto, null);
		L.RegVar("MEvent_TakePhotoFinish", get_MEvent_TakePhotoFinish, null);
		// Entries are independent of one another. Adding a key here does not require matching
		// changes to other RegVar lines, only its own getter.
		L.RegVar("MGlobalEvent_OnEnterDungeons", get_MGlobalEvent_OnEnterDungeons, null);
		L.RegVar("MGlobalEvent_OnExitDungeons", get_MGlobalEvent_OnExitDungeons, null);
		L.RegVar("MGlobalEvent_OnDungeonsMonsterNumberUpdate", get_MGlobalEvent_OnDungeonsMonsterNumberUpdate, null);
		L.RegVar("MGlobalEvent_OnDungeonsKillAllMonster", get_MGlobalEvent_OnDungeonsKillAllMonster, null);
		L.RegVar("MGlobalEvent_OnOpenSystemChange", get_MGlobalEvent_OnOpenSystemChange, null);
		L.RegVar("MGlobalEvent_OnOpenSystemUpdate", get_MGlobalEvent_OnOpenSystemUpdate, null);
		L.RegVar("MGlobalEvent_OnSelectTarget", get_MGlobalEvent_OnSelectTarget, null);
		L.RegVar("MEvent_HideTargetFx", get_MEvent_HideTargetFx, null);
		L.RegVar("MEvent_ShowTargetFx", get_MEvent_ShowTargetFx, null);
		L.RegVar("MGlobalEvent_OnDungeonsItemDrop", get_MGlobalEvent_OnDungeonsItemDrop, null);
		L.RegVar("MGlobalEvent_OnTaskInfoUpdate", get_MGlobalEvent_OnTaskInfoUpdate, null);
		L.RegVar("MGlobalEvent_OnDelegateInfoUpdate", get_MGlobalEvent_OnDelegateInfoUpdate, null);
		L.RegVar("MGlobalEvent_OnDailyActivityUpdate", get_MGlobalEvent_OnDailyActivityUpdate, null);
		L.RegVar("MGlobalEvent_ShowTextAndSpriteHUD", get_MGlobalEvent_ShowTextAndSpriteHUD, null);
		L.RegVar("MGlobalEvent_OnConnectSuccess", get_MGlobalEvent_OnConnectSuccess, null);
		L.RegVar("MGlobalEvent_OnReconnectedSuccess", get_MGlobalEvent_OnReconnectedSuccess, null);
		L.RegVar("MGlobalEvent_OnDisConnected", get_MGlobalEvent_OnDisConnected, null);
		// The key "MGlobalEvent_Player_Setting_Load_Competele" must be used exactly as written.
		// Scripts depend on this literal string, not on the getter's name.
		L.RegVar("MGlobalEvent_Player_Setting_Load_Competele", get_MGlobalEvent_Player_Setting_Load_Competele, null);
		L.RegVar("MEvent_Guide", get_MEvent_Guide, null);
		L.RegVar("MEvent_StopGuide", get_MEvent_StopGuide, null);
		L.RegVar("MEvent_PhotoStartGuide", get_MEvent_PhotoStartGuide, null);
		L.RegVar("MEvent_PhotoStopGuide", get_MEvent_PhotoStopGuide, null);
		L.RegVar("MEvent_HPLow", get_MEvent_HPLow, null);
		L.RegVar("MEvent_HPVeryLow", get_MEvent_HPVeryLow, null);
		L.RegVar("MEvent_ChangeScale", get_MEvent_ChangeScale, null);
		L.RegVar("MEvent_ToCollect", get_MEvent_ToCollect, null);
		L.RegVar("MEvent_EndCollect", get_MEvent_EndCollect, null);
		L.RegVar("MEvent_CancelCollect", get_MEvent_CancelCollect, null);
		L.RegVar("MEvent_ColletSelect", get_MEvent_ColletSelect, null);
		L.RegVar("MEvent_CancelCollectSelect", get_MEvent_CancelCollectSelect, null);
		L.RegVar("MEvent_SelectEntityChanged", get_MEvent_SelectEntityChanged, null);
		L.RegVar("MGlobalEvent_CollectCheckPlayerMove", get_MGlobalEvent_CollectCheckPlayerMove, null);
		L.RegVar("MEvent_DestroyCollection", get_MEvent_DestroyCollection, null);
		L.RegVar("MEvent_BattleVehicleChange", get_MEvent_BattleVehicleChange, null);
		L.RegVar("MEvent_BattleVehicleTemporaryHiding", get_MEvent_BattleVehicleTemporaryHiding, null);
		L.RegVar("MEvent_ReloadBattleRideAnimation", get_MEvent_ReloadBattleRideAnimation, null);
		L.RegVar("MEvent_BattleVehicleChanged", get_MEvent_BattleVehicleChanged, null);
		L.RegVar("MEvent_BattleVehicleSpecialAction", get_MEvent_BattleVehicleSpecialAction, null);
		L.RegVar("MGlobalEvent_Show_Reporter_GUI", get_MGlobalEvent_Show_Reporter_GUI, null);
		L.RegVar("MGlobalEvent_Any_Click", get_MGlobalEvent_Any_Click, null);
		L.RegVar("MGlobalEvent_ClearWait_Skill", get_MGlobalEvent_ClearWait_Skill, null);
		L.RegVar("MGlobalEvent_World_Event", get_MGlobalEvent_World_Event, null);
		L.RegVar("MGlobalEvent_EnterSelectCharStage", get_MGlobalEvent_EnterSelectCharStage, null);
		L.RegVar("MGlobalEvent_LeaveSelectCharStage", get_MGlobalEvent_LeaveSelectCharStage, null);
		// "MEvent_Num" is registered in the middle of the list like any other key, and entries
		// follow it. Its value, like every other, comes only from its getter. Being placed here
		// makes it neither the last value nor a count of the entries around it.
		L.RegVar("MEvent_Num", get_MEvent_Num, null);
		L.RegVar("MEvent_GuildCook_Info", get_MEvent_GuildCook_Info, null);
		L.RegVar("MEvent_GuildEat_Info", get_MEvent_GuildEat_Info, null);
		L.RegVar("MEvent_GuildEat", get_MEvent_GuildEat, null);
		L.RegVar("MEvent_GuildEat_Success", get_MEvent_GuildEat_Success, null);
		L.RegVar("MEvent_GuildDinner_ShowMenu", get_MEvent_GuildDinner_ShowMenu, null);
		L.RegVar("MEvent_GoToNpc_Local", get_MEvent_GoToNpc_Local, null);
		L.RegVar("MEvent_GoToPosition_Local", get_MEvent_GoToPosition_Local, null);
		L.RegVar("MEvent_Gather_ItemChange", get_MEvent_Gather_ItemChange, null);
		L.RegVar("MEvent_CookingPot_Change", get_MEvent_CookingPot_Change, null);
		L.RegVar("MEvent_EntityWeaponTypeChanged", get_MEvent_EntityWeaponTypeChanged, null);
		// The keys starting "MEvent_Editor" are registered with no compile-time condition or
		// runtime check in this method. They exist in the table in every build that runs this
		// code, the same as the rest.
		L.RegVar("MEvent_EditorEntityCreate", get_MEvent_EditorEntityCreate, null);
		L.RegVar("MEvent_EditorCollectShowButton", get_MEvent_EditorCollectShowButton, null);
		L.RegVar("MEvent_EditorCollectHideButton", get_MEvent_EditorCollectHideButton, null);
		L.RegVar("MEvent_EditorSceneTriggerObjectShowButton", get_MEvent_EditorSceneTriggerObjectShowButton, null);
		L.RegVar("MEvent_EditorSceneTriggerObjectHideButton", get_MEvent_EditorSceneTriggerObjectHideButton, null);
		L.RegVar("MEvent_CollectionStateChange", get_MEvent_CollectionStateChange, null);
		L.RegVar("MEvent_CollectionStateToDestory", get_MEvent_CollectionStateToDestory, null);
		L.RegVar("MEvent_EntityEnterSeat", get_MEvent_EntityEnterSeat, null);
		L.RegVar("MEvent_EntityLeaveSeat", get_MEvent_EntityLeaveSeat, null);
		L.RegVar("MEvent_TriggerSceneReset", get_MEvent_TriggerSceneReset, null);
		L.RegVar("MEvent_ClickSceneObject", get_MEvent_ClickSceneObject, null);
		L.RegVar("MEvent_SceneTriggerObjectSyncData", get_MEvent_SceneTriggerObjectSyncData, null);
		L.RegVar("MEvent_PlayerDoAction", get_MEvent_PlayerDoAction, null);
		L.RegVar("MEvent_EnterCollider", get_MEvent_EnterCollider, null);
		L.RegVar("MEvent_StayCollider", get_MEvent_StayCollider, null);
		L.RegVar("MEvent_ExitCollider", get_MEvent_ExitCollider, null);
		L.RegVar("MEvent_Fishpond", get_MEvent_Fishpond, null);
		L.RegVar("MEvent_ClickClientPlayerButton", get_MEvent_ClickClientPlayerButton, null);
		// An "MGlobalEvent_" key and an "MEvent_" key can differ only in their prefix, as with the
		// revive entries here. Each is a separate string and a separate entry, reached only under
		// its full key.
		L.RegVar("MGlobalEvent_Revive_ItemChange", get_MGlobalEvent_Revive_ItemChange, null);
		L.RegVar("MGlobalEvent_Player_Revive", get_MGlobalEvent_Player_Revive, null);
		L.RegVar("MEvent_Revive_Confirm", get_MEvent_Revive_Confirm, null);
		L.RegVar("MEvent_PhotoWallHighLight", get_MEvent_PhotoWallHighLight, null);
		L.RegVar("MEvent_InShoot", get_MEvent_InShoot, null);
		L.RegVar("MEvent_InShootAngleChange", get_MEvent_InShootAngleChange, null);
		L.RegVar("MEvent_SpecialFalling", get_MEvent_SpecialFalling, null);
		L.RegVar("MEvent_SceneObjAnimation", get_MEvent_SceneObjAnimation, null);
		L.RegVar("MEvent_StopLocalNpcAppearEffect", get_MEvent_StopLocalNpcAppearEffect, null);
		L.RegVar("MEvent_DisappearLocalNPC", get_MEvent_DisappearLocalNPC, null);
		L.RegVar("MGlobalEvent_DamagedByPlayer", get_MGlobalEvent_DamagedByPlayer, null);
		L.RegVar("MGlobalEvent_KilledByPlayer", get_MGlobalEvent_KilledByPlayer, null);
		L.RegVar("MGlobalEvent_PlayerStartCollect", get_MGlobalEvent_PlayerStartCollect, null);
		L.RegVar("MGlobalEvent_PlayerCollectSucc", get_MGlobalEvent_PlayerCollectSucc, null);
		L.RegVar("MGlobalEvent_NpcCreate", get_MGlobalEvent_NpcCreate, null);
		L.RegVar("MGlobalEvent_NpcDestroy", get_MGlobalEvent_NpcDestroy, null);
		L.RegVar("MGlobalEvent_UpdateMapDebugInfoVisible", get_MGlobalEvent_UpdateMapDebugInfoVisible, null);
		L.RegVar("MGlobalEvent_ForceUpdateMiniMapIcon", get_MGlobalEvent_ForceUpdateMiniMapIcon, null);
		L.RegVar("MGlobalEvent_UpdateMapBg", get_MGlobalEvent_UpdateMapBg, null);
		L.RegVar("MGlobalEvent_UpdateStoneFx", get_MGlobalEvent_UpdateStoneFx, null);
		// The key "MEvent_ShowBeizerArrow" is matched as written; scripts must use this exact
		// spelling.
		L.RegVar("MEvent_ShowBeizerArrow", get_MEvent_ShowBeizerArrow, null);
		L.RegVar("MEvent_SetCameraOnlySlowFollow", get_MEvent_SetCameraOnlySlowFollow, null);
		L.RegVar("MEvent_NotifyCutsceneImageShot", get_MEvent_NotifyCutsceneImageShot, null);
		L.RegVar("MGlobalEvent_OpenSkyBox", get_MGlobalEvent_OpenSkyBox, null);
		L.RegVar("MGlobalEvent_DelayCloseSkyBoxTime", get_MGlobalEvent_DelayCloseSkyBoxTime, null);
		L.RegVar("MEvent_UnitFadeIn", get_MEvent_UnitFadeIn, null);
		L.RegVar("MEvent_UnitFadeOut", get_MEvent_UnitFadeOut, null);
		L.RegVar("MEvent_SpecialSkyColorChange", get_MEvent_SpecialSkyColorChange, null);
		L.RegVar("MEvent_UpdateCollectTimes", get_MEvent_UpdateCollectTimes, null);
		L.RegVar("MGlobalEvent_MediaPlayerEvent", get_MGlobalEvent_MediaPlayerEvent, null);
		// The run of "MEvent_TriggerGroupEvent" keys is the last set of variables registered. Any
		// new key for this type still has to go before the IntToEnum and EndEnum lines so that it
		// lands in this open table.
		L.RegVar("MEvent_TriggerGroupEventStart", get_MEvent_TriggerGroupEventStart, null);
		L.RegVar("MEvent_TriggerGroupEventInit", get_MEvent_TriggerGroupEventInit, null);
		L.RegVar("MEvent_TriggerGroupEventFromServer", get_MEvent_TriggerGroupEventFromServer, null);
		L.RegVar("MEvent_TriggerGroupEventEnd", get_MEvent_TriggerGroupEventEnd, null);
		// IntToEnum is added with RegFunction rather than RegVar, so scripts call it rather than
		// read it. It shares the same key space as the names above; any later entry keyed
		// "IntToEnum" would use the same key.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum. It must come after the last RegVar and RegFunction
		// for this type. The two assignments that follow do not add to the table.
		L.EndEnum();
		// TypeTraits<ZalnoRel.MEventType>.Check is a static field of a closed generic type, so
		// there is one per process, not one per LuaState. Each call to Register overwrites it with
		// a new delegate for CheckType. The last call made is the one that takes effect for every
		// state.
		LuaInterface.TypeTraits<ZalnoRel.MEventType>.Check = CheckType;
		// Like Check, StackTraits<ZalnoRel.MEventType>.Push is a single static slot for this type
		// in the whole process. Registering again replaces it. Both assignments happen after
		// EndEnum, so they are set only once the table above is complete.
		LuaInterface.StackTraits<ZalnoRel.MEventType>.Push = Push;
	}
}
