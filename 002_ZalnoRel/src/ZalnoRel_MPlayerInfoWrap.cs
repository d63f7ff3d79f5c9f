/*
 * Exposes the ZalnoRel.MPlayerInfo singleton to Lua scripts through ToLua. Register opens a Lua
 * class table for the type, binds each Lua-visible function name to a static C# callback, binds
 * each member name to a getter and, where Lua may write it, a setter, and then closes the table.
 * Through these string names, Lua code reaches player state: camera focus, skill slots, task
 * bookkeeping, team data, auto-battle options, appearance and currencies. Every registration must
 * fall between BeginClass and EndClass, and Register must run on a LuaState before any script uses
 * the class.
 */
using LuaInterface;

public partial class ZalnoRel_MPlayerInfoWrap
{
	/// <summary>
	/// Takes the LuaState that scripts will run in and fills one class table for MPlayerInfo. The
	/// string passed to each RegFunction or RegVar is the exact key Lua scripts use, so renaming a
	/// string breaks script callers even though the C# still compiles. Keep each name unique within
	/// this class, so that one name is bound to one callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for MPlayerInfo and names MSingleton<MPlayerInfo> as its base
		// type. ToLua links this table to the base type's table, so members registered for the
		// singleton base stay reachable from an MPlayerInfo value in Lua. All of the following
		// registrations go into this open table until EndClass.
		L.BeginClass(typeof(ZalnoRel.MPlayerInfo), typeof(MoonCommonLib.MSingleton<ZalnoRel.MPlayerInfo>), null);
		// The three monster-target functions form an add, remove and query set over the same
		// target collection; scripts are expected to pair each add with a remove.
		L.RegFunction("AddMonsterTarget", AddMonsterTarget);
		L.RegFunction("RemoveMonsterTarget", RemoveMonsterTarget);
		L.RegFunction("HasMonsterTarget", HasMonsterTarget);
		L.RegFunction("AutoBattleFollowFx", AutoBattleFollowFx);
		L.RegFunction("PlayerAutoBattleRangeFx", PlayerAutoBattleRangeFx);
		L.RegFunction("AutoBattleRangeFx", AutoBattleRangeFx);
		// Camera show-mode checks and setters, followed by the player's Init, Uninit and OnLogout
		// lifecycle hooks, which Lua drives directly.
		L.RegFunction("CameraModeNeedHide", CameraModeNeedHide);
		L.RegFunction("IsMatchCameraShowMode", IsMatchCameraShowMode);
		L.RegFunction("SetShowMode", SetShowMode);
		L.RegFunction("Init", Init);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("OnLogout", OnLogout);
		L.RegFunction("SetPosEnterScene", SetPosEnterScene);
		// The Focus* and Focus2* families move the camera onto different targets: NPCs, named
		// views, the local player, game objects or positions. The adaptive-state pair enters and
		// exits a camera mode, so a script that calls Focus2AdaptiveState should later call
		// ExitAdaptiveState.
		L.RegFunction("FocusToNpc", FocusToNpc);
		L.RegFunction("FocusToOrnamentBarter", FocusToOrnamentBarter);
		L.RegFunction("FocusToRefine", FocusToRefine);
		L.RegFunction("FocusToMyPlayer", FocusToMyPlayer);
		L.RegFunction("FocusToPosition", FocusToPosition);
		L.RegFunction("CloseCameraMask", CloseCameraMask);
		L.RegFunction("OpenCameraMask", OpenCameraMask);
		L.RegFunction("FocusOpenBookView", FocusOpenBookView);
		L.RegFunction("FocusOffSetView", FocusOffSetView);
		L.RegFunction("FocusOffSetValueUpdate", FocusOffSetValueUpdate);
		L.RegFunction("Focus2Player", Focus2Player);
		L.RegFunction("Focus2Go", Focus2Go);
		L.RegFunction("Focus2Npc", Focus2Npc);
		L.RegFunction("Focus2Pos", Focus2Pos);
		L.RegFunction("Focus2AdaptiveState", Focus2AdaptiveState);
		L.RegFunction("ApproachFocus2Entity", ApproachFocus2Entity);
		L.RegFunction("ExitAdaptiveState", ExitAdaptiveState);
		// Player creation entry points; InitPlayerEntity is registered next to the two Create
		// functions so scripts can build an entity and then initialise it.
		L.RegFunction("CreateCutScenePlayer", CreateCutScenePlayer);
		L.RegFunction("CreateMPlayer", CreateMPlayer);
		L.RegFunction("InitPlayerEntity", InitPlayerEntity);
		// SetCameraRotRangeLimit and RecoveCameraRotRange are a matched pair. The second restores
		// what the first narrowed.
		L.RegFunction("SetCameraRotRangeLimit", SetCameraRotRangeLimit);
		L.RegFunction("RecoveCameraRotRange", RecoveCameraRotRange);
		// Skill bookkeeping starts here: life-skill info, skill-tree queries, skill replacement,
		// and the several slot sets (skill, main UI, queue and auto). The slot sets are separate,
		// so setting one slot set does not imply that another is updated.
		L.RegFunction("GetLifeSkillInfo", GetLifeSkillInfo);
		L.RegFunction("RefreshLifeSkillInfo", RefreshLifeSkillInfo);
		L.RegFunction("GetRootSkillId", GetRootSkillId);
		L.RegFunction("IsFixedSkill", IsFixedSkill);
		L.RegFunction("IsFixedUnlockSkill", IsFixedUnlockSkill);
		L.RegFunction("NeedTaskFinish", NeedTaskFinish);
		L.RegFunction("NeedSkillPointToLearn", NeedSkillPointToLearn);
		L.RegFunction("IsSkillReplaced", IsSkillReplaced);
		L.RegFunction("TryReplaceSkillInfo", TryReplaceSkillInfo);
		L.RegFunction("CheckReplaceSkillInfo", CheckReplaceSkillInfo);
		L.RegFunction("SetSkillSlots", SetSkillSlots);
		L.RegFunction("SetMainUISkillSlots", SetMainUISkillSlots);
		L.RegFunction("UnSetMainUISkillSlots", UnSetMainUISkillSlots);
		L.RegFunction("AddMainUISkillSlot", AddMainUISkillSlot);
		L.RegFunction("HasSkillOnMainUISkillSlot", HasSkillOnMainUISkillSlot);
		L.RegFunction("SetQueueSkillSlots", SetQueueSkillSlots);
		L.RegFunction("SetAutoSkillSlots", SetAutoSkillSlots);
		L.RegFunction("SetSkills", SetSkills);
		L.RegFunction("SetBuffSkills", SetBuffSkills);
		L.RegFunction("ResetSkills", ResetSkills);
		L.RegFunction("AddSkillPoint", AddSkillPoint);
		L.RegFunction("GetCurrentSkillInfo", GetCurrentSkillInfo);
		L.RegFunction("RemoveSkillSlot", RemoveSkillSlot);
		L.RegFunction("RemoveMainUISkillSlot", RemoveMainUISkillSlot);
		L.RegFunction("GetSkillInfoFromAutoSlot", GetSkillInfoFromAutoSlot);
		L.RegFunction("GetSkillInfoFromSkillSlot", GetSkillInfoFromSkillSlot);
		L.RegFunction("GetSkillRealTime", GetSkillRealTime);
		L.RegFunction("RefreshAllSkillToSkillMap", RefreshAllSkillToSkillMap);
		L.RegFunction("GetSlotIndexBySkillId", GetSlotIndexBySkillId);
		L.RegFunction("GetCombineSkillInfo", GetCombineSkillInfo);
		L.RegFunction("CheckQueneHasSkill", CheckQueneHasSkill);
		// The queue-skill functions keep a cursor. InitQueueIndex resets it, the GetNextQueneSkill
		// and GetNowQueneSkill functions read from it, and the QueueSkillIndex and QueueSkillId
		// members below expose it read-only.
		L.RegFunction("InitQueueIndex", InitQueueIndex);
		L.RegFunction("GetNextQueneSkill", GetNextQueneSkill);
		L.RegFunction("IsQueueSkillNotNeedRefresh", IsQueueSkillNotNeedRefresh);
		L.RegFunction("GetNowQueneSkill", GetNowQueneSkill);
		L.RegFunction("JudNowQSkillInSelfCD", JudNowQSkillInSelfCD);
		// Task-driven caches: NPC positions, collection targets, scene-object action IDs and NPC
		// actions. Each group has add or cache, remove and clear functions, so a script that adds
		// entries is responsible for clearing them, for example on scene change.
		L.RegFunction("GetTaskNpcPosition", GetTaskNpcPosition);
		L.RegFunction("CacheTaskNpcPosition", CacheTaskNpcPosition);
		L.RegFunction("RemoveTaskNpcPosition", RemoveTaskNpcPosition);
		L.RegFunction("ClearTaskNpcPosition", ClearTaskNpcPosition);
		L.RegFunction("CheckCollection", CheckCollection);
		L.RegFunction("AddCollectionWithTask", AddCollectionWithTask);
		L.RegFunction("RemoveCollectionWithTask", RemoveCollectionWithTask);
		L.RegFunction("CheckCollectionByTarget", CheckCollectionByTarget);
		L.RegFunction("AddCollectionWithTaskTarget", AddCollectionWithTaskTarget);
		L.RegFunction("RemoveCollectionWithTaskTarget", RemoveCollectionWithTaskTarget);
		L.RegFunction("ClearCollection", ClearCollection);
		L.RegFunction("ClearTaskSceneObjActionID", ClearTaskSceneObjActionID);
		L.RegFunction("AddTaskSceneObjActionID", AddTaskSceneObjActionID);
		L.RegFunction("RemoveTaskSceneObjActionID", RemoveTaskSceneObjActionID);
		L.RegFunction("GetActionIdByTriggerUID", GetActionIdByTriggerUID);
		L.RegFunction("AddTaskNpcAction", AddTaskNpcAction);
		L.RegFunction("RemoveTaskNpcAction", RemoveTaskNpcAction);
		L.RegFunction("ClearTaskNpcAction", ClearTaskNpcAction);
		L.RegFunction("GetTaskNpcAction", GetTaskNpcAction);
		L.RegFunction("GetTaskNpcActionId", GetTaskNpcActionId);
		L.RegFunction("CheckFishTaskFinished", CheckFishTaskFinished);
		L.RegFunction("CheckTaskFinished", CheckTaskFinished);
		// Team combat targeting keeps three target lists (the captain's, those attacking the
		// player, and those attacking teammates), each with get, add and remove functions, plus
		// ClearTeamTarget to empty them.
		L.RegFunction("GetCaptainTargets", GetCaptainTargets);
		L.RegFunction("GetAttackMeTargets", GetAttackMeTargets);
		L.RegFunction("GetAttackTeamMateTargets", GetAttackTeamMateTargets);
		L.RegFunction("GetOwnerUID", GetOwnerUID);
		L.RegFunction("IsInSameTeam", IsInSameTeam);
		L.RegFunction("ClearTeamTarget", ClearTeamTarget);
		L.RegFunction("AutoBattleTraceBack", AutoBattleTraceBack);
		L.RegFunction("SetCaptainId", SetCaptainId);
		L.RegFunction("AddCaptainTarget", AddCaptainTarget);
		L.RegFunction("AddAttackMeTarget", AddAttackMeTarget);
		L.RegFunction("AddAttackTeamMateTarget", AddAttackTeamMateTarget);
		L.RegFunction("RemoveCaptainTarget", RemoveCaptainTarget);
		L.RegFunction("RemoveAttackMeTarget", RemoveAttackMeTarget);
		L.RegFunction("RemoveAttackTeamMateTarget", RemoveAttackTeamMateTarget);
		// Team membership queries and updaters; the Update* functions push team data, member
		// positions, status and map info from script-side handlers into this object.
		L.RegFunction("GetTeamIdByRoleId", GetTeamIdByRoleId);
		L.RegFunction("GetIsInTeamByUid", GetIsInTeamByUid);
		L.RegFunction("GetIsShowHudByUid", GetIsShowHudByUid);
		L.RegFunction("UpdateTeamInfo", UpdateTeamInfo);
		L.RegFunction("UpdateTeamMembersPos", UpdateTeamMembersPos);
		L.RegFunction("UpdateTeamMembersStatusInfo", UpdateTeamMembersStatusInfo);
		L.RegFunction("UpdateTeamMapInfo", UpdateTeamMapInfo);
		L.RegFunction("ClearTeamInfo", ClearTeamInfo);
		L.RegFunction("UpdateLeaveTeam", UpdateLeaveTeam);
		L.RegFunction("GetTeamInfo", GetTeamInfo);
		L.RegFunction("LeaveTeam", LeaveTeam);
		L.RegFunction("UpdateTeamTxtInfo", UpdateTeamTxtInfo);
		// Follow and global-touch event registration come as register and remove pairs.
		// StopFollowTimer and StopOfflineTimer cancel timers whose handles are also exposed below
		// as followStartTimer and OnOfflineStateTimer.
		L.RegFunction("RegistFollowEvent", RegistFollowEvent);
		L.RegFunction("RemoveFollowEvent", RemoveFollowEvent);
		L.RegFunction("StopFollowTimer", StopFollowTimer);
		L.RegFunction("RegistGlobalTouchEvent", RegistGlobalTouchEvent);
		L.RegFunction("RemoveGlobalTouchEvent", RemoveGlobalTouchEvent);
		L.RegFunction("StopOfflineTimer", StopOfflineTimer);
		// World-event support: removal, NPC position lookup, and the notification handler that
		// scripts forward to this object.
		L.RegFunction("RemoveWorldEvent", RemoveWorldEvent);
		L.RegFunction("GetWorldEventNpcPosition", GetWorldEventNpcPosition);
		L.RegFunction("OnRoleWorldEventNtf", OnRoleWorldEventNtf);
		// Maps Lua's MPlayerInfo.New() to the C# constructor callback, so scripts can create an
		// instance by the conventional ToLua name instead of only reaching the singleton.
		L.RegFunction("New", _CreateZalnoRel_MPlayerInfo);
		// Binds Lua's __tostring metamethod to ToLua's shared converter, so tostring() on the
		// object returns its C# ToString() text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// From here on, RegVar binds data members. A getter paired with a setter makes the member
		// readable and assignable from Lua. A null setter registers no write accessor, so Lua can
		// only read that member through this binding.
		L.RegVar("IsInGuild", get_IsInGuild, set_IsInGuild);
		L.RegVar("followStartTimer", get_followStartTimer, set_followStartTimer);
		L.RegVar("OnOfflineStateTimer", get_OnOfflineStateTimer, set_OnOfflineStateTimer);
		L.RegVar("IsAreadyRegistGlobalTouch", get_IsAreadyRegistGlobalTouch, set_IsAreadyRegistGlobalTouch);
		L.RegVar("AfkCdTime", get_AfkCdTime, set_AfkCdTime);
		L.RegVar("IsPreviewAutoBattleRange", get_IsPreviewAutoBattleRange, set_IsPreviewAutoBattleRange);
		L.RegVar("AutoFightType", get_AutoFightType, set_AutoFightType);
		L.RegVar("AutoFightRangeType", get_AutoFightRangeType, set_AutoFightRangeType);
		L.RegVar("AutoFightRange", get_AutoFightRange, set_AutoFightRange);
		// AutoBattleList, and the HP and MP drag item lists below, are bound read-only. Scripts
		// cannot replace the collection object itself, but they can still change its contents
		// through methods that the collection type exposes.
		L.RegVar("AutoBattleList", get_AutoBattleList, null);
		L.RegVar("IsAutoBattle", get_IsAutoBattle, set_IsAutoBattle);
		L.RegVar("IsAutoFollow", get_IsAutoFollow, set_IsAutoFollow);
		L.RegVar("AutoBattleAttackAll", get_AutoBattleAttackAll, set_AutoBattleAttackAll);
		L.RegVar("EnableAutoHpDrag", get_EnableAutoHpDrag, set_EnableAutoHpDrag);
		L.RegVar("AutoDragHpPercent", get_AutoDragHpPercent, set_AutoDragHpPercent);
		L.RegVar("AutoHpDragItemList", get_AutoHpDragItemList, null);
		L.RegVar("EnableAutoMpDrag", get_EnableAutoMpDrag, set_EnableAutoMpDrag);
		L.RegVar("AutoDragMpPercent", get_AutoDragMpPercent, set_AutoDragMpPercent);
		L.RegVar("AutoMpDragItemList", get_AutoMpDragItemList, null);
		L.RegVar("EnableAutoPickUp", get_EnableAutoPickUp, set_EnableAutoPickUp);
		L.RegVar("AutoPickUpPercent", get_AutoPickUpPercent, set_AutoPickUpPercent);
		// Photo-mode and camera state: CurrentCameraMode is read-only here, while
		// CurrentPhotoCameraMode and CameraShowTypes can be assigned from Lua.
		L.RegVar("albumInfo", get_albumInfo, null);
		L.RegVar("IsPhotoMode", get_IsPhotoMode, set_IsPhotoMode);
		L.RegVar("CurrentPhotoCameraMode", get_CurrentPhotoCameraMode, set_CurrentPhotoCameraMode);
		L.RegVar("CurrentCameraMode", get_CurrentCameraMode, null);
		L.RegVar("CameraShowTypes", get_CameraShowTypes, set_CameraShowTypes);
		L.RegVar("HideFx", get_HideFx, set_HideFx);
		L.RegVar("CameraDistance", get_CameraDistance, set_CameraDistance);
		// Appearance members come in two parallel groups: the plain ones (HairStyle, Fashion,
		// Ornament*) and the *FromBag ones. A script that changes equipment may need to set the
		// matching member in each group.
		L.RegVar("HairStyle", get_HairStyle, set_HairStyle);
		L.RegVar("Fashion", get_Fashion, set_Fashion);
		L.RegVar("OrnamentHead", get_OrnamentHead, set_OrnamentHead);
		L.RegVar("OrnamentFace", get_OrnamentFace, set_OrnamentFace);
		L.RegVar("OrnamentMouth", get_OrnamentMouth, set_OrnamentMouth);
		L.RegVar("OrnamentBack", get_OrnamentBack, set_OrnamentBack);
		L.RegVar("OrnamentTail", get_OrnamentTail, set_OrnamentTail);
		L.RegVar("WeaponFromBag", get_WeaponFromBag, set_WeaponFromBag);
		L.RegVar("WeaponExFromBag", get_WeaponExFromBag, set_WeaponExFromBag);
		L.RegVar("OrnamentHeadFromBag", get_OrnamentHeadFromBag, set_OrnamentHeadFromBag);
		L.RegVar("OrnamentFaceFromBag", get_OrnamentFaceFromBag, set_OrnamentFaceFromBag);
		L.RegVar("OrnamentMouthFromBag", get_OrnamentMouthFromBag, set_OrnamentMouthFromBag);
		L.RegVar("OrnamentBackFromBag", get_OrnamentBackFromBag, set_OrnamentBackFromBag);
		L.RegVar("OrnamentTailFromBag", get_OrnamentTailFromBag, set_OrnamentTailFromBag);
		L.RegVar("FashionFromBag", get_FashionFromBag, set_FashionFromBag);
		L.RegVar("EyeColorID", get_EyeColorID, set_EyeColorID);
		L.RegVar("EyeID", get_EyeID, set_EyeID);
		L.RegVar("HeadID", get_HeadID, set_HeadID);
		L.RegVar("FrameID", get_FrameID, set_FrameID);
		L.RegVar("BeiluzEffectID", get_BeiluzEffectID, set_BeiluzEffectID);
		// PlayerDungeonsInfo and AttackRoleInfo are read-only object references, so Lua reads
		// their fields instead of swapping the instances.
		L.RegVar("PlayerDungeonsInfo", get_PlayerDungeonsInfo, null);
		L.RegVar("AttackRoleInfo", get_AttackRoleInfo, null);
		// Identity and session members, all assignable from Lua; UID and SessionId are among them,
		// so scripts can overwrite them directly.
		L.RegVar("AbnormalState", get_AbnormalState, set_AbnormalState);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("ShownTitleId", get_ShownTitleId, set_ShownTitleId);
		L.RegVar("ShownTagId", get_ShownTagId, set_ShownTagId);
		L.RegVar("CamRotX", get_CamRotX, set_CamRotX);
		L.RegVar("SessionId", get_SessionId, set_SessionId);
		L.RegVar("UID", get_UID, set_UID);
		L.RegVar("ProID", get_ProID, set_ProID);
		L.RegVar("IsMale", get_IsMale, set_IsMale);
		L.RegVar("VehicleItemID", get_VehicleItemID, set_VehicleItemID);
		L.RegVar("VehicleOrnamentID", get_VehicleOrnamentID, set_VehicleOrnamentID);
		L.RegVar("VehicleDyeID", get_VehicleDyeID, set_VehicleDyeID);
		L.RegVar("ClimbUid", get_ClimbUid, set_ClimbUid);
		// PosEnterScene has no Lua setter; scripts change it through the SetPosEnterScene function
		// registered above, and EnterFace stays directly assignable.
		L.RegVar("PosEnterScene", get_PosEnterScene, null);
		L.RegVar("EnterFace", get_EnterFace, set_EnterFace);
		L.RegVar("ServerName", get_ServerName, set_ServerName);
		L.RegVar("ZeroProfitTime", get_ZeroProfitTime, set_ZeroProfitTime);
		L.RegVar("ZeroProfitReason", get_ZeroProfitReason, set_ZeroProfitReason);
		L.RegVar("ChangeNameCount", get_ChangeNameCount, set_ChangeNameCount);
		L.RegVar("ServerLevel", get_ServerLevel, set_ServerLevel);
		L.RegVar("CertificatesCount", get_CertificatesCount, set_CertificatesCount);
		L.RegVar("Debris", get_Debris, set_Debris);
		L.RegVar("CurrentAccount", get_CurrentAccount, set_CurrentAccount);
		L.RegVar("CurrentPassword", get_CurrentPassword, set_CurrentPassword);
		// LastTouchTime, together with AfkCdTime above, gives scripts the values to compare when
		// judging player inactivity.
		L.RegVar("LastTouchTime", get_LastTouchTime, set_LastTouchTime);
		L.RegVar("IsWatchWar", get_IsWatchWar, set_IsWatchWar);
		L.RegVar("WatchFocusPlayerId", get_WatchFocusPlayerId, set_WatchFocusPlayerId);
		L.RegVar("IsHideOutlookWhenBeWatched", get_IsHideOutlookWhenBeWatched, set_IsHideOutlookWhenBeWatched);
		L.RegVar("CustomLockTouch", get_CustomLockTouch, set_CustomLockTouch);
		// Level, experience and currency counters are plain read/write members, so any value a
		// script assigns is stored as given.
		L.RegVar("Lv", get_Lv, set_Lv);
		L.RegVar("JobLv", get_JobLv, set_JobLv);
		L.RegVar("Exp", get_Exp, set_Exp);
		L.RegVar("JobExp", get_JobExp, set_JobExp);
		L.RegVar("BlessExp", get_BlessExp, set_BlessExp);
		L.RegVar("BlessJobExp", get_BlessJobExp, set_BlessJobExp);
		L.RegVar("Coin104", get_Coin104, set_Coin104);
		L.RegVar("Coin103", get_Coin103, set_Coin103);
		L.RegVar("Coin101", get_Coin101, set_Coin101);
		L.RegVar("Coin102", get_Coin102, set_Coin102);
		L.RegVar("Yuanqi", get_Yuanqi, set_Yuanqi);
		L.RegVar("BoliPoint", get_BoliPoint, set_BoliPoint);
		L.RegVar("GuildContribution", get_GuildContribution, set_GuildContribution);
		L.RegVar("ArenaCoin", get_ArenaCoin, set_ArenaCoin);
		L.RegVar("Prestige", get_Prestige, set_Prestige);
		L.RegVar("AssistCoin", get_AssistCoin, set_AssistCoin);
		L.RegVar("MonsterCoin", get_MonsterCoin, set_MonsterCoin);
		L.RegVar("MerchantCoin", get_MerchantCoin, set_MerchantCoin);
		L.RegVar("ExtraFightTime", get_ExtraFightTime, set_ExtraFightTime);
		L.RegVar("IsTalking", get_IsTalking, set_IsTalking);
		// The four experience rates are getters only, so Lua can read them but not assign them
		// through this binding.
		L.RegVar("ExpRate", get_ExpRate, null);
		L.RegVar("BlessExpRate", get_BlessExpRate, null);
		L.RegVar("JobExpRate", get_JobExpRate, null);
		L.RegVar("BlessJobExpRate", get_BlessJobExpRate, null);
		// Profession and skill containers are exposed read-only. Scripts change skills through the
		// Set*, Add* and Remove* functions registered above, and IsAutoSkillSlotsChange and
		// ReleaseState are the only assignable members in this block.
		L.RegVar("ProfessionId", get_ProfessionId, null);
		L.RegVar("OpenSecondSlot", get_OpenSecondSlot, null);
		L.RegVar("SkillList", get_SkillList, null);
		L.RegVar("SkillSlots", get_SkillSlots, null);
		L.RegVar("QueueSkillSlot", get_QueueSkillSlot, null);
		L.RegVar("AutoSkillSlots", get_AutoSkillSlots, null);
		L.RegVar("IsAutoSkillSlotsChange", get_IsAutoSkillSlotsChange, set_IsAutoSkillSlotsChange);
		L.RegVar("MainUISkillSlots", get_MainUISkillSlots, null);
		L.RegVar("SkillDict", get_SkillDict, null);
		L.RegVar("BuffSkillDict", get_BuffSkillDict, null);
		L.RegVar("MaxSkillPoint", get_MaxSkillPoint, null);
		L.RegVar("MaxQueueSlotCount", get_MaxQueueSlotCount, null);
		L.RegVar("QueueSkillIndex", get_QueueSkillIndex, null);
		L.RegVar("BaseProId", get_BaseProId, null);
		L.RegVar("ProOneId", get_ProOneId, null);
		L.RegVar("ProTwoId", get_ProTwoId, null);
		L.RegVar("ProThreeId", get_ProThreeId, null);
		L.RegVar("ProFourId", get_ProFourId, null);
		L.RegVar("QueueSkillId", get_QueueSkillId, null);
		L.RegVar("ProfessionIdList", get_ProfessionIdList, null);
		L.RegVar("FixedSkillIdList", get_FixedSkillIdList, null);
		L.RegVar("FixedUnlockSkillIdList", get_FixedUnlockSkillIdList, null);
		L.RegVar("ReleaseState", get_ReleaseState, set_ReleaseState);
		// Team state: IsInTeam, IsCaptain, TeamMemberNumber and the member dictionary are
		// read-only views. IsFollowing, FollowerUid and WorldEvents can be assigned from Lua.
		L.RegVar("TeamInfo", get_TeamInfo, null);
		L.RegVar("IsFollowing", get_IsFollowing, set_IsFollowing);
		L.RegVar("IsInTeam", get_IsInTeam, null);
		L.RegVar("IsCaptain", get_IsCaptain, null);
		L.RegVar("TeamMemberNumber", get_TeamMemberNumber, null);
		L.RegVar("TeamMemberBasicInfoDic", get_TeamMemberBasicInfoDic, null);
		L.RegVar("FollowerUid", get_FollowerUid, set_FollowerUid);
		L.RegVar("WorldEvents", get_WorldEvents, set_WorldEvents);
		// Closes the MPlayerInfo class table. Any registration placed after this call would not be
		// added to the MPlayerInfo table.
		L.EndClass();
	}
}
