/*
 * Builds the Lua-side view of the game's C# API in one pass. Bind opens nested Lua module tables,
 * has each generated wrap class register one type into whichever table is open, closes the tables
 * again, and logs how long the pass took. The private static methods below are delegate factories.
 * Bind registers each one as a plain Lua function, and when a script calls it with a function (and
 * optionally a table to act as self) it returns a C# delegate of one fixed type that calls back
 * into Lua. BeginModule and EndModule calls must stay balanced and in this order, because every
 * Register and RegFunction call lands in the module open at that moment. Bind has to finish before
 * Lua code looks any of these names up.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the binding pass and its delegate factories; nothing here keeps state between
/// calls, so each factory depends only on the Lua stack it receives.
/// </summary>
public static class LuaBinderOfZalnoRel
{
	/// <summary>
	/// Registers everything against the given LuaState through one long nested sequence of
	/// BeginModule, Register, RegFunction and EndModule calls. The nesting of the calls becomes the
	/// nesting of Lua tables, so moving a line across a BeginModule or EndModule boundary changes
	/// the path scripts must use to reach that type.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// Read before any registration so that the difference logged at the end covers the whole
		// pass, including every wrap class's Register call.
		float realtimeSinceStartup = UnityEngine.Time.realtimeSinceStartup;
		// A null name opens the root module rather than a named table. Everything registered
		// before the next BeginModule sits at the top level, so Lua reaches these first six types
		// without a namespace prefix.
		L.BeginModule(null);
		// Each Register call adds one C# type to the module that is open right now; these six come
		// before ZalnoRel opens, so they are not found under ZalnoRel.
		UITextTypeWriterWrap.Register(L);
		MChangeEmotionMonoWrap.Register(L);
		MLuaNetworkHelperWrap.Register(L);
		MLuaStringBufferWrap.Register(L);
		MLuaErrEnumWrap.Register(L);
		Base64HelperWrap.Register(L);
		// Everything up to the matching EndModule is reachable in Lua as ZalnoRel.<Name>.
		L.BeginModule("ZalnoRel");
		ZalnoRel_MLuaClientHelperWrap.Register(L);
		ZalnoRel_MScreenCaptureWrap.Register(L);
		ZalnoRel_MResLoaderWrap.Register(L);
		ZalnoRel_LocalizationWrap.Register(L);
		ZalnoRel_StringPoolManagerWrap.Register(L);
		ZalnoRel_UserDataManagerWrap.Register(L);
		ZalnoRel_MLuaUIComWrap.Register(L);
		ZalnoRel_MLuaUIPanelWrap.Register(L);
		ZalnoRel_MLuaUIGroupWrap.Register(L);
		ZalnoRel_MUIAnimatiorWrap.Register(L);
		ZalnoRel_MUIListenerBaseWrap.Register(L);
		ZalnoRel_MLuaUIListenerWrap.Register(L);
		ZalnoRel_BetterInputFieldWrap.Register(L);
		ZalnoRel_UICDImgHelperWrap.Register(L);
		ZalnoRel_SpriteFrameAnimationImageWrap.Register(L);
		ZalnoRel_UIDragDropItemWrap.Register(L);
		ZalnoRel_UIDragDropContainerWrap.Register(L);
		ZalnoRel_UIWrapContentWrap.Register(L);
		ZalnoRel_MRingScrollRectWrap.Register(L);
		ZalnoRel_UIBarberScrollWrap.Register(L);
		ZalnoRel_UIRichTextWrap.Register(L);
		ZalnoRel_UIMarqueeWrap.Register(L);
		ZalnoRel_UIBtnProbabilityWrap.Register(L);
		ZalnoRel_ExtraParamInLuaWrap.Register(L);
		ZalnoRel_UIToggleExWrap.Register(L);
		ZalnoRel_UIToggleExGroupWrap.Register(L);
		ZalnoRel_ScaleAdjustItemWrap.Register(L);
		ZalnoRel_EmojiTextWrap.Register(L);
		ZalnoRel_MPointerEventDataWrap.Register(L);
		ZalnoRel_PageViewWrap.Register(L);
		ZalnoRel_MUICdButtonWrap.Register(L);
		ZalnoRel_ContinuousButtonWrap.Register(L);
		ZalnoRel_MUISliderWrap.Register(L);
		ZalnoRel_MoreDropdownWrap.Register(L);
		// Registered through the same Register pattern as the surrounding classes, so Lua reaches
		// it under ZalnoRel alongside them.
		ZalnoRel_IMoreDropdownInfoWrap.Register(L);
		ZalnoRel_MoreDropdownItemWrap.Register(L);
		ZalnoRel_DropdownExWrap.Register(L);
		ZalnoRel_NativeTextureWrap.Register(L);
		ZalnoRel_GradualChangeWrap.Register(L);
		ZalnoRel_GradualChangeTextShowWrap.Register(L);
		ZalnoRel_UIAutoTestWrap.Register(L);
		ZalnoRel_MTogPanelWrap.Register(L);
		ZalnoRel_MInputWrap.Register(L);
		ZalnoRel_MVirtualTabWrap.Register(L);
		ZalnoRel_MTouchItemWrap.Register(L);
		ZalnoRel_MGameWrap.Register(L);
		ZalnoRel_MStageMgrWrap.Register(L);
		ZalnoRel_MUITweenHelperWrap.Register(L);
		ZalnoRel_MUISetPolygonWrap.Register(L);
		ZalnoRel_MNetClientWrap.Register(L);
		// Registered in the ZalnoRel table like the entries around it; the C# name is used as it
		// stands.
		ZalnoRel_IMCppTableWrap.Register(L);
		ZalnoRel_MEntityWrap.Register(L);
		ZalnoRel_MCollectionWrap.Register(L);
		ZalnoRel_MPlayerWrap.Register(L);
		ZalnoRel_MRoleWrap.Register(L);
		ZalnoRel_MModelWrap.Register(L);
		ZalnoRel_MEntityMgrWrap.Register(L);
		ZalnoRel_MNpcMgrWrap.Register(L);
		ZalnoRel_MUIBlackWordMgrWrap.Register(L);
		ZalnoRel_MUICutSceneJumpMgrWrap.Register(L);
		ZalnoRel_MCutSceneMgrWrap.Register(L);
		ZalnoRel_MAttrMgrWrap.Register(L);
		ZalnoRel_MAttrComponentWrap.Register(L);
		ZalnoRel_MSpecialComponentWrap.Register(L);
		ZalnoRel_MAttrNPCWrap.Register(L);
		ZalnoRel_MAttrRoleWrap.Register(L);
		ZalnoRel_MAttrMonsterWrap.Register(L);
		ZalnoRel_MAttrMercenaryWrap.Register(L);
		ZalnoRel_MAttrMirrorRoleWrap.Register(L);
		ZalnoRel_MUIModelManagerExWrap.Register(L);
		ZalnoRel_MUICameraRTManagerWrap.Register(L);
		ZalnoRel_MUICameraRTFutureWrap.Register(L);
		ZalnoRel_MUICameraNpcRTFutureWrap.Register(L);
		// MUIManager also has a singleton base wrapper registered later under MoonCommonLib, so
		// Lua sees one table here and another under MoonCommonLib for its MSingleton base.
		ZalnoRel_MUIManagerWrap.Register(L);
		ZalnoRel_MGameObjectWrap.Register(L);
		ZalnoRel_MAnimatorWrap.Register(L);
		ZalnoRel_MAnimationMgrWrap.Register(L);
		ZalnoRel_MSceneWrap.Register(L);
		ZalnoRel_MSceneMgrWrap.Register(L);
		ZalnoRel_MSceneTriggerHUDWrap.Register(L);
		ZalnoRel_MSceneWallTriggerMgrWrap.Register(L);
		ZalnoRel_MSceneNpcDataWrap.Register(L);
		ZalnoRel_NetWorkStateWrap.Register(L);
		ZalnoRel_MHeadPortraitWrap.Register(L);
		ZalnoRel_MHeadBehaviourWrap.Register(L);
		ZalnoRel_MEquipDataWrap.Register(L);
		ZalnoRel_MPlayerSettingWrap.Register(L);
		ZalnoRel_MEventMgrWrap.Register(L);
		ZalnoRel_MInputNumberWrap.Register(L);
		ZalnoRel_MShowPathNodeWrap.Register(L);
		ZalnoRel_MServerTimeMgrWrap.Register(L);
		ZalnoRel_MCameraWrap.Register(L);
		ZalnoRel_MCameraActionComponentWrap.Register(L);
		ZalnoRel_MCameraPhotoComponentWrap.Register(L);
		ZalnoRel_CameraPhotoDataWrap.Register(L);
		ZalnoRel_MCameraSelfPhotoComponentWrap.Register(L);
		ZalnoRel_MCamera360PhotoComponentWrap.Register(L);
		ZalnoRel_MCameraStateWrap.Register(L);
		ZalnoRel_MCameraHelperWrap.Register(L);
		ZalnoRel_MCameraCheckInViewPortComponentWrap.Register(L);
		ZalnoRel_MBuffWrap.Register(L);
		ZalnoRel_MBuffLuaInfoWrap.Register(L);
		ZalnoRel_MBuffComponentWrap.Register(L);
		ZalnoRel_MVehicleComponentWrap.Register(L);
		ZalnoRel_MDanceComponentWrap.Register(L);
		ZalnoRel_MVehicleControlWrap.Register(L);
		ZalnoRel_MTransfigureComponentWrap.Register(L);
		ZalnoRel_MCheckInCameraTriggerWrap.Register(L);
		ZalnoRel_MCheckInCameraManagerWrap.Register(L);
		ZalnoRel_MTransferMgrWrap.Register(L);
		ZalnoRel_MNavigationMgrWrap.Register(L);
		// TeamMemberInfo is also the element type of a List wrapper and of a Predicate, Action and
		// Comparison factory under System, so a script can build and sort such lists from Lua.
		ZalnoRel_TeamInfoWrap.Register(L);
		ZalnoRel_TeamMemberInfoWrap.Register(L);
		ZalnoRel_MSceneCommonSliderHUDWrap.Register(L);
		ZalnoRel_MCommonSliderTypeWrap.Register(L);
		ZalnoRel_MapObjMgrWrap.Register(L);
		ZalnoRel_MapObjDataWrap.Register(L);
		ZalnoRel_MapDataModelWrap.Register(L);
		ZalnoRel_MapObjWrap.Register(L);
		ZalnoRel_MapEffectObjWrap.Register(L);
		ZalnoRel_MapDynamicEffectObjWrap.Register(L);
		ZalnoRel_MapPerformanceOptWrap.Register(L);
		ZalnoRel_MMazeDungeonMgrWrap.Register(L);
		ZalnoRel_HUDChatRoomComponentWrap.Register(L);
		ZalnoRel_HUDSpectatorComonentWrap.Register(L);
		ZalnoRel_MSceneFirstInMgrWrap.Register(L);
		ZalnoRel_MGraphicRaycasterWrap.Register(L);
		ZalnoRel_StateExclusionManagerWrap.Register(L);
		ZalnoRel_MExlusionStatesWrap.Register(L);
		ZalnoRel_VideoPlayerMgrWrap.Register(L);
		ZalnoRel_MDiceBehaviourWrap.Register(L);
		ZalnoRel_TimeCheckerWrap.Register(L);
		ZalnoRel_ECombineMeshPartWrap.Register(L);
		ZalnoRel_ECombineMountPartWrap.Register(L);
		ZalnoRel_ENetErrCodeWrap.Register(L);
		ZalnoRel_EMStageWrap.Register(L);
		ZalnoRel_ENetLoginStepWrap.Register(L);
		ZalnoRel_MEventTypeWrap.Register(L);
		ZalnoRel_LeaveStateEnumWrap.Register(L);
		ZalnoRel_MapObjTypeWrap.Register(L);
		ZalnoRel_TakeVehicleTypeWrap.Register(L);
		ZalnoRel_DiceDirectionWrap.Register(L);
		ZalnoRel_DynamicEffectTypeWrap.Register(L);
		ZalnoRel_DynamicPlayModeWrap.Register(L);
		ZalnoRel_EModelBoneWrap.Register(L);
		ZalnoRel_EAutoFightTypeWrap.Register(L);
		ZalnoRel_EAutoFightRangeTypeWrap.Register(L);
		ZalnoRel_EOutlineColorTypeWrap.Register(L);
		ZalnoRel_MFxMgrWrap.Register(L);
		ZalnoRel_MPostEffectMgrWrap.Register(L);
		ZalnoRel_MPostUberWrap.Register(L);
		ZalnoRel_MOutlineControllerWrap.Register(L);
		ZalnoRel_MPostGrabRTForBgWrap.Register(L);
		ZalnoRel_ModelBoneNameWrap.Register(L);
		ZalnoRel_MAudioMgrWrap.Register(L);
		ZalnoRel_PanelSoundWrap.Register(L);
		ZalnoRel_MCppTableLoaderWrap.Register(L);
		ZalnoRel_MPlayerInfoWrap.Register(L);
		ZalnoRel_MSkillInfoWrap.Register(L);
		ZalnoRel_PlayerAlbumInfoWrap.Register(L);
		ZalnoRel_MPlayerDungeonsInfoWrap.Register(L);
		ZalnoRel_MLuaItemInterfacesWrap.Register(L);
		ZalnoRel_CameraShowTypeWrap.Register(L);
		ZalnoRel_MGlobalConfigWrap.Register(L);
		ZalnoRel_UISkillControllerWrap.Register(L);
		ZalnoRel_MSkillDoubleDiskHandlerWrap.Register(L);
		ZalnoRel_MSkillClassicsHandlerWrap.Register(L);
		ZalnoRel_MUIEventListenerWrap.Register(L);
		ZalnoRel_ButtonLongPressWrap.Register(L);
		ZalnoRel_LuaScriptDataWrap.Register(L);
		ZalnoRel_ROUtilToolWrap.Register(L);
		ZalnoRel_MEnvironWeatherGMWrap.Register(L);
		ZalnoRel_MStateMachineWrap.Register(L);
		ZalnoRel_MQualityGradeSettingWrap.Register(L);
		ZalnoRel_ChatDataMgrWrap.Register(L);
		ZalnoRel_DynamicEmojHelpWrap.Register(L);
		ZalnoRel_LoopScrollRectWrap.Register(L);
		ZalnoRel_ScrollRectWithCallbackWrap.Register(L);
		ZalnoRel_LifeSkillGatherPosInfoWrap.Register(L);
		ZalnoRel_SceneObjTableTypeWrap.Register(L);
		ZalnoRel_MCollectionTypeWrap.Register(L);
		ZalnoRel_MAllLifeProfessionWallDataWrap.Register(L);
		ZalnoRel_MPreloadConfigWrap.Register(L);
		ZalnoRel_UITurnTableAnimationCurveWrap.Register(L);
		ZalnoRel_MRaycastTouchUtilsWrap.Register(L);
		ZalnoRel_MCookingMgrWrap.Register(L);
		ZalnoRel_MCookingMenuWrap.Register(L);
		ZalnoRel_MTableAnalysisWrap.Register(L);
		ZalnoRel_MNumberKeypadWrap.Register(L);
		ZalnoRel_MChatBubbleRoomArgsWrap.Register(L);
		ZalnoRel_MSceneTriggerObjectWrap.Register(L);
		ZalnoRel_MImageSetterWrap.Register(L);
		ZalnoRel_SlotShowInfoWrap.Register(L);
		ZalnoRel_MResGoPoolWrap.Register(L);
		ZalnoRel_MSkyboxBufferWrap.Register(L);
		ZalnoRel_HUDTextDataWrap.Register(L);
		ZalnoRel_HUDSpriteDataWrap.Register(L);
		ZalnoRel_MSkillTargetMgrWrap.Register(L);
		ZalnoRel_MAnnounceWrap.Register(L);
		ZalnoRel_MCrashReportWrap.Register(L);
		ZalnoRel_MLoginWrap.Register(L);
		ZalnoRel_MTssWrap.Register(L);
		ZalnoRel_MPayWrap.Register(L);
		ZalnoRel_MMapleWrap.Register(L);
		ZalnoRel_MVoiceWrap.Register(L);
		ZalnoRel_MStatisticsWrap.Register(L);
		ZalnoRel_MDeviceWrap.Register(L);
		ZalnoRel_MPushNotificationWrap.Register(L);
		ZalnoRel_MShareWrap.Register(L);
		ZalnoRel_MTrackerWrap.Register(L);
		ZalnoRel_MSceneObjInfoWrap.Register(L);
		ZalnoRel_MSceneObjControllerWrap.Register(L);
		ZalnoRel_SpecialDeviceInfoWrap.Register(L);
		ZalnoRel_MNumberFormatWrap.Register(L);
		ZalnoRel_MSceneObjectEventWrap.Register(L);
		ZalnoRel_BaseGradualChangeShowWrap.Register(L);
		ZalnoRel_MSceneObjectWrap.Register(L);
		ZalnoRel_MObjectWrap.Register(L);
		ZalnoRel_MComponentWrap.Register(L);
		ZalnoRel_MActionComponentWrap.Register(L);
		ZalnoRel_MCameraModeBaseComponentWrap.Register(L);
		ZalnoRel_MCameraBaseComponentWrap.Register(L);
		ZalnoRel_BaseSoundWrap.Register(L);
		ZalnoRel_MBaseUIWrap.Register(L);
		// Last plain type registration in ZalnoRel; after this point the block only adds delegate
		// factories and nested modules.
		ZalnoRel_ISkillAbstractHandlerWrap.Register(L);
		// Delegate factories are registered as plain functions, so Lua calls
		// ZalnoRel.LoadABCompleteHandler(fn) to get a C# delegate wrapping fn.
		L.RegFunction("LoadABCompleteHandler", ZalnoRel_LoadABCompleteHandler);
		// Registered in the same ZalnoRel table, so a script builds this delegate with
		// ZalnoRel.MCommonSliderEndFun(fn) or ZalnoRel.MCommonSliderEndFun(fn, selfTable).
		L.RegFunction("MCommonSliderEndFun", ZalnoRel_MCommonSliderEndFun);
		// This module carries the same name as the class registered earlier in this block, so the
		// nested types land beside its members. For example, Lua sees
		// ZalnoRel.MPlayerSetting.SoundVolumeData.
		L.BeginModule("MPlayerSetting");
		ZalnoRel_MPlayerSetting_SoundVolumeDataWrap.Register(L);
		ZalnoRel_MPlayerSetting_EVolumeSettingTypeWrap.Register(L);
		ZalnoRel_MPlayerSetting_SoundChatDataWrap.Register(L);
		ZalnoRel_MPlayerSetting_EChatSettingTypeWrap.Register(L);
		ZalnoRel_MPlayerSetting_EHitNumTypeWrap.Register(L);
		ZalnoRel_MPlayerSetting_EMercenaryShowTypeWrap.Register(L);
		ZalnoRel_MPlayerSetting_ETargetTabTypeWrap.Register(L);
		ZalnoRel_MPlayerSetting_ESkillControllerTypeWrap.Register(L);
		// Closes only MPlayerSetting; the ZalnoRel module stays open for the nested-type modules
		// that follow.
		L.EndModule();
		L.BeginModule("UIRichText");
		// Three event types share this one module, so they stay side by side in the same outer
		// table.
		ZalnoRel_UIRichText_HrefClickEventWrap.Register(L);
		ZalnoRel_UIRichText_ImgClickEventWrap.Register(L);
		ZalnoRel_UIRichText_HidingTextClickEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIToggleEx");
		ZalnoRel_UIToggleEx_ToggleEventWrap.Register(L);
		L.EndModule();
		L.BeginModule("DropdownEx");
		ZalnoRel_DropdownEx_OptionDataWrap.Register(L);
		L.EndModule();
		L.BeginModule("MUIModelManagerEx");
		ZalnoRel_MUIModelManagerEx_OriginDataWrap.Register(L);
		L.EndModule();
		L.BeginModule("MAnimator");
		ZalnoRel_MAnimator_MAnimInfoWrap.Register(L);
		L.EndModule();
		L.BeginModule("MSceneTriggerHUD");
		ZalnoRel_MSceneTriggerHUD_MSceneObjRefWrap.Register(L);
		L.EndModule();
		L.BeginModule("MSceneWallTriggerMgr");
		ZalnoRel_MSceneWallTriggerMgr_TriggerHudEnableEnumWrap.Register(L);
		L.EndModule();
		L.BeginModule("MSceneMgr");
		ZalnoRel_MSceneMgr_AssetDataWrap.Register(L);
		ZalnoRel_MSceneMgr_AssetEntityWrap.Register(L);
		L.EndModule();
		L.BeginModule("MFxMgr");
		ZalnoRel_MFxMgr_OriginDataWrap.Register(L);
		L.EndModule();
		// No type named MFx is registered in this block, so this module is a plain table whose
		// only entry is FxFollow, reached as ZalnoRel.MFx.FxFollow.
		L.BeginModule("MFx");
		ZalnoRel_MFx_FxFollowWrap.Register(L);
		L.EndModule();
		// GM is likewise a plain table grouping three types; scripts reach them as
		// ZalnoRel.GM.<Name>.
		L.BeginModule("GM");
		ZalnoRel_GM_MProtocolHSGMWrap.Register(L);
		ZalnoRel_GM_MCloseOpenObjGMWrap.Register(L);
		ZalnoRel_GM_MSetResolutionGMWrap.Register(L);
		L.EndModule();
		// A plain table whose name must match exactly as written, since scripts and the System
		// factories for MWeatherType use this spelling.
		L.BeginModule("MSceneEnvoriment");
		ZalnoRel_MSceneEnvoriment_MPeriodTypeWrap.Register(L);
		ZalnoRel_MSceneEnvoriment_MWeatherTypeWrap.Register(L);
		ZalnoRel_MSceneEnvoriment_MEnvironMgrWrap.Register(L);
		L.EndModule();
		L.BeginModule("CommandSystem");
		ZalnoRel_CommandSystem_CommandBlockWrap.Register(L);
		ZalnoRel_CommandSystem_CommandBlockManagerWrap.Register(L);
		ZalnoRel_CommandSystem_BaseCommandWrap.Register(L);
		ZalnoRel_CommandSystem_CommandBlockTriggerManagerWrap.Register(L);
		ZalnoRel_CommandSystem_BaseArgWrap.Register(L);
		ZalnoRel_CommandSystem_BlockIndexArgWrap.Register(L);
		ZalnoRel_CommandSystem_BlockVarArgWrap.Register(L);
		ZalnoRel_CommandSystem_CommandBlockArgWrap.Register(L);
		ZalnoRel_CommandSystem_CommandLuaArgWrap.Register(L);
		ZalnoRel_CommandSystem_ExpressionArgWrap.Register(L);
		ZalnoRel_CommandSystem_FunctionArgWrap.Register(L);
		ZalnoRel_CommandSystem_ValueArgWrap.Register(L);
		ZalnoRel_CommandSystem_CommandBlockStringArgWrap.Register(L);
		L.EndModule();
		L.BeginModule("ChatDataMgr");
		ZalnoRel_ChatDataMgr_ChatDataWrap.Register(L);
		L.EndModule();
		L.BeginModule("LifeSkillGatherPosInfo");
		ZalnoRel_LifeSkillGatherPosInfo_GatherPosInfoWrap.Register(L);
		L.EndModule();
		L.BeginModule("MAllLifeProfessionWallData");
		ZalnoRel_MAllLifeProfessionWallData_PointDataWrap.Register(L);
		L.EndModule();
		// Utility is a plain table holding two types.
		L.BeginModule("Utility");
		ZalnoRel_Utility_MCreateCharGryoWrap.Register(L);
		ZalnoRel_Utility_MEntityCapsuleColliderAdapterWrap.Register(L);
		L.EndModule();
		L.BeginModule("MShowPathNode");
		ZalnoRel_MShowPathNode_PathSourceTypeWrap.Register(L);
		L.EndModule();
		L.BeginModule("HUDMesh");
		ZalnoRel_HUDMesh_MHUDMapMeshWrap.Register(L);
		ZalnoRel_HUDMesh_MHUDMapTxtMeshWrap.Register(L);
		L.EndModule();
		L.BeginModule("Theater");
		ZalnoRel_Theater_MTheaterMgrWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIDragDropContainer");
		L.RegFunction("DropDelegate", ZalnoRel_UIDragDropContainer_DropDelegate);
		// Both factories share the one module because both delegate types are nested in the same
		// class.
		L.RegFunction("LeaveDelegate", ZalnoRel_UIDragDropContainer_LeaveDelegate);
		L.EndModule();
		L.BeginModule("MUIListenerBase");
		L.RegFunction("UIEventDelegate", ZalnoRel_MUIListenerBase_UIEventDelegate);
		L.EndModule();
		L.BeginModule("UIWrapContent");
		L.RegFunction("UpdateOneItem", ZalnoRel_UIWrapContent_UpdateOneItem);
		L.EndModule();
		L.BeginModule("MRingScrollRect");
		// Factory reached as ZalnoRel.MRingScrollRect.OnInitItem.
		L.RegFunction("OnInitItem", ZalnoRel_MRingScrollRect_OnInitItem);
		L.EndModule();
		L.BeginModule("PageView");
		L.RegFunction("UpdateOneItem", ZalnoRel_PageView_UpdateOneItem);
		L.EndModule();
		L.BeginModule("MEntity");
		L.RegFunction("AttackCollisionHandler", ZalnoRel_MEntity_AttackCollisionHandler);
		L.EndModule();
		L.BeginModule("MEntityMgr");
		// The Lua name keeps the lowercase spelling of the nested delegate, so scripts must write
		// onEntityCreateDelegate exactly.
		L.RegFunction("onEntityCreateDelegate", ZalnoRel_MEntityMgr_onEntityCreateDelegate);
		L.EndModule();
		L.BeginModule("MEventMgr");
		// Factory reached as ZalnoRel.MEventMgr.EventPoolClear.
		L.RegFunction("EventPoolClear", ZalnoRel_MEventMgr_EventPoolClear);
		L.EndModule();
		// No MTimerMgr type is registered in this block, so this module is a plain table whose
		// only entry is the TimerEventHandler factory.
		L.BeginModule("MTimerMgr");
		L.RegFunction("TimerEventHandler", ZalnoRel_MTimerMgr_TimerEventHandler);
		L.EndModule();
		L.BeginModule("MUIEventListener");
		L.RegFunction("listenerDelegate", ZalnoRel_MUIEventListener_listenerDelegate);
		L.EndModule();
		L.BeginModule("ButtonLongPress");
		L.RegFunction("listenerDelegate", ZalnoRel_ButtonLongPress_listenerDelegate);
		L.EndModule();
		L.BeginModule("UITurnTableAnimationCurve");
		// Factory reached as ZalnoRel.UITurnTableAnimationCurve.OnFinished.
		L.RegFunction("OnFinished", ZalnoRel_UITurnTableAnimationCurve_OnFinished);
		L.EndModule();
		// Closes the ZalnoRel module opened before the first ZalnoRel_ registration; the root
		// module is still open.
		L.EndModule();
		// Only the engine types listed here are exposed; Lua reaches them as UnityEngine.<Name>,
		// and nested modules below add UI, Events and EventSystems.
		L.BeginModule("UnityEngine");
		UnityEngine_Vector2IntWrap.Register(L);
		UnityEngine_TrailRendererWrap.Register(L);
		UnityEngine_Matrix4x4Wrap.Register(L);
		UnityEngine_DebugWrap.Register(L);
		UnityEngine_BatteryStatusWrap.Register(L);
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
		// Opened inside UnityEngine, so these types are reached as UnityEngine.UI.<Name> rather
		// than at UnityEngine level.
		L.BeginModule("UI");
		UnityEngine_UI_RaycastImageWrap.Register(L);
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		// Selectable itself is not registered here, so this table holds just the Transition type,
		// reached as UnityEngine.UI.Selectable.Transition.
		L.BeginModule("Selectable");
		UnityEngine_UI_Selectable_TransitionWrap.Register(L);
		L.EndModule();
		L.BeginModule("InputField");
		L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
		L.EndModule();
		// Closes UI; the next module opens as a sibling under UnityEngine.
		L.EndModule();
		L.BeginModule("Events");
		UnityEngine_Events_UnityEventWrap.Register(L);
		// Generic arguments are folded into the wrapper's name with underscores, since this is one
		// closed generic type with its own wrapper class.
		UnityEngine_Events_UnityEvent_string_UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		// The UnityAction factories mirror the UnityEvent wrappers above. The flattened names,
		// such as UnityAction_bool, let scripts reach each generic form with dot syntax.
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction_string_UnityEngine_EventSystems_PointerEventData", UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
		L.EndModule();
		// EventSystems sits under UnityEngine as well, matching the namespace of the four event
		// types.
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_EventTriggerWrap.Register(L);
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
		UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
		L.EndModule();
		// Closes UnityEngine, returning to the root module for the next top-level table.
		L.EndModule();
		// Each MSingleton wrapper below covers one closed generic type, so every singleton base
		// needs its own Register line, and a ZalnoRel class that derives from one has its base
		// reachable here.
		L.BeginModule("MoonCommonLib");
		MoonCommonLib_MGameContextWrap.Register(L);
		// A single closed generic of MListPool, for RectTransform elements only.
		MoonCommonLib_MListPool_UnityEngine_RectTransformWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MResLoaderWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_LocalizationWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_StringPoolManagerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MInputWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MVirtualTabWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MGameWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MStageMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MNetClientWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MEntityMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MNpcMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MUIBlackWordMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MUICutSceneJumpMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MCutSceneMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MAttrMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MUIModelManagerExWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MUICameraRTManagerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MUIManagerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MAnimationMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSceneWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSceneMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSceneWallTriggerMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MHeadPortraitWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MPlayerSettingWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MEventMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MServerTimeMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MCheckInCameraManagerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MTransferMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MNavigationMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MapObjMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MapDataModelWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MMazeDungeonMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSceneFirstInMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_StateExclusionManagerWrap.Register(L);
		// The only MonoSingleton in this list; the rest use MSingleton.
		MoonCommonLib_MonoSingleton_ZalnoRel_VideoPlayerMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MFxMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MPostEffectMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MAudioMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MCppTableLoaderWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MPlayerInfoWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MGlobalConfigWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_ROUtilToolWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_CommandSystem_CommandBlockManagerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MPreloadConfigWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MCookingMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MResGoPoolWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSkillTargetMgrWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_MSceneObjControllerWrap.Register(L);
		MoonCommonLib_MSingleton_ZalnoRel_Theater_MTheaterMgrWrap.Register(L);
		// Five delegate factories follow, reached as MoonCommonLib.LoadCallBack and so on, beside
		// the singleton wrappers.
		L.RegFunction("LoadCallBack", MoonCommonLib_LoadCallBack);
		L.RegFunction("LoadSpriteCallback", MoonCommonLib_LoadSpriteCallback);
		L.RegFunction("FxLoadedHandler", MoonCommonLib_FxLoadedHandler);
		L.RegFunction("FxDestroyHandler", MoonCommonLib_FxDestroyHandler);
		L.RegFunction("ProcessExtractedFrame", MoonCommonLib_ProcessExtractedFrame);
		L.EndModule();
		// Container wrappers come as Vector, Sequence, SequenceVector and VectorVector families
		// over several element types; each closed type has its own Register line.
		L.BeginModule("ROGameLibs");
		ROGameLibs_Ptr2ValueWrap.Register(L);
		ROGameLibs_StateDefineWrap.Register(L);
		ROGameLibs_FightGroupTypeWrap.Register(L);
		ROGameLibs_PVPTypeWrap.Register(L);
		ROGameLibs_BuffStateTypeWrap.Register(L);
		ROGameLibs_UnitTypeLevelWrap.Register(L);
		ROGameLibs_BoolVectorWrap.Register(L);
		ROGameLibs_IntVectorWrap.Register(L);
		ROGameLibs_UIntVectorWrap.Register(L);
		ROGameLibs_LongVectorWrap.Register(L);
		ROGameLibs_FloatVectorWrap.Register(L);
		ROGameLibs_DoubleVectorWrap.Register(L);
		ROGameLibs_StringVectorWrap.Register(L);
		ROGameLibs_BoolSequenceWrap.Register(L);
		ROGameLibs_IntSequenceWrap.Register(L);
		ROGameLibs_UIntSequenceWrap.Register(L);
		ROGameLibs_LongSequenceWrap.Register(L);
		ROGameLibs_FloatSequenceWrap.Register(L);
		ROGameLibs_DoubleSequenceWrap.Register(L);
		ROGameLibs_StringSequenceWrap.Register(L);
		ROGameLibs_BoolSequenceVectorWrap.Register(L);
		ROGameLibs_IntSequenceVectorWrap.Register(L);
		ROGameLibs_UIntSequenceVectorWrap.Register(L);
		ROGameLibs_LongSequenceVectorWrap.Register(L);
		ROGameLibs_FloatSequenceVectorWrap.Register(L);
		ROGameLibs_DoubleSequenceVectorWrap.Register(L);
		ROGameLibs_StringSequenceVectorWrap.Register(L);
		ROGameLibs_BoolVectorVectorWrap.Register(L);
		ROGameLibs_IntVectorVectorWrap.Register(L);
		ROGameLibs_UIntVectorVectorWrap.Register(L);
		ROGameLibs_LongVectorVectorWrap.Register(L);
		ROGameLibs_DoubleVectorVectorWrap.Register(L);
		ROGameLibs_StringVectorVectorWrap.Register(L);
		ROGameLibs_LuaSkillConditionArgsWrap.Register(L);
		L.EndModule();
		// PbLocal holds two types, reached as PbLocal.SceneSpawnType and
		// PbLocal.SceneTriggerTimingType.
		L.BeginModule("PbLocal");
		PbLocal_SceneSpawnTypeWrap.Register(L);
		PbLocal_SceneTriggerTimingTypeWrap.Register(L);
		L.EndModule();
		L.BeginModule("TALNEVEX");
		TALNEVEX_TeleportTypeWrap.Register(L);
		TALNEVEX_WorldEventDBWrap.Register(L);
		L.EndModule();
		// Only Convert is registered as a class under System; everything else in this module up to
		// Collections is a delegate factory named after the delegate with its generic arguments
		// flattened.
		L.BeginModule("System");
		System_ConvertWrap.Register(L);
		// Plain Action with no parameters; a script calls System.Action(fn) to get a delegate that
		// calls fn().
		L.RegFunction("Action", System_Action);
		L.RegFunction("Predicate_int", System_Predicate_int);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Comparison_int", System_Comparison_int);
		L.RegFunction("Func_int_int", System_Func_int_int);
		L.RegFunction("Action_System_Action", System_Action_System_Action);
		L.RegFunction("Action_UnityEngine_Texture2D", System_Action_UnityEngine_Texture2D);
		L.RegFunction("Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset", System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset);
		L.RegFunction("Action_TMPro_TextMeshProUGUI_UnityEngine_Material", System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material);
		L.RegFunction("Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData", System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("Action_UnityEngine_EventSystems_BaseEventData", System_Action_UnityEngine_EventSystems_BaseEventData);
		L.RegFunction("Action_ZalnoRel_SpriteFrameAnimationImage_object", System_Action_ZalnoRel_SpriteFrameAnimationImage_object);
		L.RegFunction("Action_UnityEngine_EventSystems_PointerEventData", System_Action_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("Action_string_string", System_Action_string_string);
		L.RegFunction("Action_float", System_Action_float);
		L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
		L.RegFunction("Action_ZalnoRel_MModel", System_Action_ZalnoRel_MModel);
		L.RegFunction("Func_ZalnoRel_MObject_bool", System_Func_ZalnoRel_MObject_bool);
		L.RegFunction("Action_long", System_Action_long);
		L.RegFunction("Predicate_ZalnoRel_MSceneMgr_AssetEntity", System_Predicate_ZalnoRel_MSceneMgr_AssetEntity);
		L.RegFunction("Action_ZalnoRel_MSceneMgr_AssetEntity", System_Action_ZalnoRel_MSceneMgr_AssetEntity);
		L.RegFunction("Comparison_ZalnoRel_MSceneMgr_AssetEntity", System_Comparison_ZalnoRel_MSceneMgr_AssetEntity);
		L.RegFunction("Predicate_ZalnoRel_MSkillInfo", System_Predicate_ZalnoRel_MSkillInfo);
		L.RegFunction("Action_ZalnoRel_MSkillInfo", System_Action_ZalnoRel_MSkillInfo);
		L.RegFunction("Comparison_ZalnoRel_MSkillInfo", System_Comparison_ZalnoRel_MSkillInfo);
		L.RegFunction("Predicate_ZalnoRel_TeamMemberInfo", System_Predicate_ZalnoRel_TeamMemberInfo);
		L.RegFunction("Action_ZalnoRel_TeamMemberInfo", System_Action_ZalnoRel_TeamMemberInfo);
		L.RegFunction("Comparison_ZalnoRel_TeamMemberInfo", System_Comparison_ZalnoRel_TeamMemberInfo);
		L.RegFunction("Predicate_UnityEngine_RectTransform", System_Predicate_UnityEngine_RectTransform);
		L.RegFunction("Action_UnityEngine_RectTransform", System_Action_UnityEngine_RectTransform);
		L.RegFunction("Comparison_UnityEngine_RectTransform", System_Comparison_UnityEngine_RectTransform);
		L.RegFunction("Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType", System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType);
		L.RegFunction("Action_ZalnoRel_MSceneEnvoriment_MWeatherType", System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType);
		L.RegFunction("Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType", System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType);
		L.RegFunction("Predicate_ZalnoRel_MSceneNpcData", System_Predicate_ZalnoRel_MSceneNpcData);
		L.RegFunction("Action_ZalnoRel_MSceneNpcData", System_Action_ZalnoRel_MSceneNpcData);
		L.RegFunction("Comparison_ZalnoRel_MSceneNpcData", System_Comparison_ZalnoRel_MSceneNpcData);
		L.RegFunction("Predicate_TALNEVEX_WorldEventDB", System_Predicate_TALNEVEX_WorldEventDB);
		L.RegFunction("Action_TALNEVEX_WorldEventDB", System_Action_TALNEVEX_WorldEventDB);
		L.RegFunction("Comparison_TALNEVEX_WorldEventDB", System_Comparison_TALNEVEX_WorldEventDB);
		// Predicate over string with no matching List wrapper here; it is a standalone factory.
		L.RegFunction("Predicate_string", System_Predicate_string);
		L.RegFunction("Action_ZalnoRel_CommandSystem_CommandBlock", System_Action_ZalnoRel_CommandSystem_CommandBlock);
		L.RegFunction("Func_string", System_Func_string);
		L.RegFunction("Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData", System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("Action_ZalnoRel_LoopScrollRect", System_Action_ZalnoRel_LoopScrollRect);
		L.RegFunction("Func_int_UnityEngine_GameObject", System_Func_int_UnityEngine_GameObject);
		L.RegFunction("Action_UnityEngine_Transform_int", System_Action_UnityEngine_Transform_int);
		L.RegFunction("Action_ZalnoRel_ScrollRectWithCallback", System_Action_ZalnoRel_ScrollRectWithCallback);
		L.RegFunction("Action_bool_float", System_Action_bool_float);
		L.RegFunction("Func_ZalnoRel_MEntity_bool", System_Func_ZalnoRel_MEntity_bool);
		L.RegFunction("Func_bool", System_Func_bool);
		// Collections and Generic are nested so that the collection wrappers sit at
		// System.Collections.Generic, mirroring their .NET namespace.
		L.BeginModule("Collections");
		L.BeginModule("Generic");
		// Each closed generic List, Dictionary and HashSet type needs its own wrapper, so adding a
		// new element type means a new Register line here.
		System_Collections_Generic_List_ZalnoRel_MSceneMgr_AssetEntityWrap.Register(L);
		System_Collections_Generic_List_ZalnoRel_MSkillInfoWrap.Register(L);
		System_Collections_Generic_List_ZalnoRel_TeamMemberInfoWrap.Register(L);
		System_Collections_Generic_List_UnityEngine_RectTransformWrap.Register(L);
		System_Collections_Generic_List_ZalnoRel_MSceneEnvoriment_MWeatherTypeWrap.Register(L);
		System_Collections_Generic_List_ZalnoRel_MSceneNpcDataWrap.Register(L);
		System_Collections_Generic_List_TALNEVEX_WorldEventDBWrap.Register(L);
		// Dictionary wrappers for four key and value pairs; only these pairs are reachable from
		// Lua.
		System_Collections_Generic_Dictionary_int_ZalnoRel_MSkillInfoWrap.Register(L);
		System_Collections_Generic_Dictionary_ulong_intWrap.Register(L);
		System_Collections_Generic_Dictionary_int_intWrap.Register(L);
		System_Collections_Generic_Dictionary_ZalnoRel_MapObj_ZalnoRel_MapObjDataWrap.Register(L);
		// HashSet wrappers exist only for string and int elements.
		System_Collections_Generic_HashSet_stringWrap.Register(L);
		System_Collections_Generic_HashSet_intWrap.Register(L);
		// Closes Generic, then Collections on the next line, returning to System before Text
		// opens.
		L.EndModule();
		L.EndModule();
		// Text and RegularExpressions are nested only to hold the MatchEvaluator factory, reached
		// as System.Text.RegularExpressions.MatchEvaluator.
		L.BeginModule("Text");
		L.BeginModule("RegularExpressions");
		L.RegFunction("MatchEvaluator", System_Text_RegularExpressions_MatchEvaluator);
		L.EndModule();
		L.EndModule();
		// Closes System; the root module is open again.
		L.EndModule();
		// ZenteVio holds five helper types, reached as ZenteVio.<Name>.
		L.BeginModule("ZenteVio");
		ZenteVio_TimeHelperWrap.Register(L);
		ZenteVio_FindHelperWrap.Register(L);
		ZenteVio_CoordinateHelperWrap.Register(L);
		ZenteVio_StringHelperWrap.Register(L);
		ZenteVio_MathHelperWrap.Register(L);
		L.EndModule();
		// Eight types directly under MoonSerializable, plus a nested HUDMesh table for
		// ESpriteName.
		L.BeginModule("MoonSerializable");
		MoonSerializable_QualityGradeTypeWrap.Register(L);
		MoonSerializable_ShadowGradeTypeWrap.Register(L);
		MoonSerializable_MCommandPostTypeWrap.Register(L);
		MoonSerializable_MQualityParamsWrap.Register(L);
		MoonSerializable_MQualityParamDataWrap.Register(L);
		MoonSerializable_MQualityParamFxDataWrap.Register(L);
		MoonSerializable_MCachePoolParamsWrap.Register(L);
		MoonSerializable_MCachePoolParamDataWrap.Register(L);
		// This HUDMesh is a child of MoonSerializable, separate from ZalnoRel.HUDMesh.
		L.BeginModule("HUDMesh");
		MoonSerializable_HUDMesh_ESpriteNameWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// DG and Tweening are nested only to hold the TweenCallback factory, reached as
		// DG.Tweening.TweenCallback.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// Logs elapsed seconds as a float difference of the two timestamps; for example, a start
		// of 3.20 and an end of 3.45 logs 0.25.
		Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - realtimeSinceStartup);
	}

	/// <summary>
	/// Delegate factory for ZalnoRel.LoadABCompleteHandler. The MonoPInvokeCallback attribute marks
	/// this static method as callable from native Lua under ahead-of-time compilation, which every
	/// factory below needs as well. Called as ZalnoRel.LoadABCompleteHandler(fn), it returns a
	/// delegate that calls fn. Called as ZalnoRel.LoadABCompleteHandler(fn, t), it returns one that
	/// calls fn with t prepended as the first argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_LoadABCompleteHandler(IntPtr L)
	{
		// The try wraps the whole body because a C# exception must not unwind through the native
		// Lua frames; the catch turns it into a Lua error instead.
		try
		{
			// The number of arguments the script passed decides which form is built: 1 gives the
			// plain delegate, and 2 or more the self-bound one.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 is always read as the Lua function; CheckLuaFunction validates it before any
			// delegate is built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Example: ZalnoRel.LoadABCompleteHandler(onLoaded) gives a count of 1 and takes this
			// branch; adding a table as the second argument gives a count of 2 and takes the else
			// branch.
			if (count == 1)
			{
				ZalnoRel.LoadABCompleteHandler arg0 = DelegateTraits<ZalnoRel.LoadABCompleteHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Slot 2 must be a table; it becomes the self value passed first on every later
				// call. Arguments beyond the second are never read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.LoadABCompleteHandler arg0 = DelegateTraits<ZalnoRel.LoadABCompleteHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is left as the function's result in both
			// branches.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error, so a bad argument surfaces in the calling
			// script as an ordinary error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the factory above, for ZalnoRel.MCommonSliderEndFun; the delegate's parameters
	/// are whatever that type declares, with self first in the two-argument form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MCommonSliderEndFun(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MCommonSliderEndFun arg0 = DelegateTraits<ZalnoRel.MCommonSliderEndFun>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Self-bound form: the table in slot 2 is kept with the delegate, so it is passed
				// as the first argument every time the delegate fires.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MCommonSliderEndFun arg0 = DelegateTraits<ZalnoRel.MCommonSliderEndFun>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIDragDropContainer.DropDelegate; exposed in Lua as
	/// ZalnoRel.UIDragDropContainer.DropDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_UIDragDropContainer_DropDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.UIDragDropContainer.DropDelegate arg0 = DelegateTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.UIDragDropContainer.DropDelegate arg0 = DelegateTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIDragDropContainer.LeaveDelegate, reached in Lua as
	/// ZalnoRel.UIDragDropContainer.LeaveDelegate; the plain and self-bound branches follow the
	/// same one-or-more argument rule as DropDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_UIDragDropContainer_LeaveDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.UIDragDropContainer.LeaveDelegate arg0 = DelegateTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.UIDragDropContainer.LeaveDelegate arg0 = DelegateTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for the nested MUIListenerBase.UIEventDelegate, reached as
	/// ZalnoRel.MUIListenerBase.UIEventDelegate(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MUIListenerBase_UIEventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = DelegateTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Passing a listener table here lets the Lua handler receive that table as self
				// before the delegate's own arguments.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MUIListenerBase.UIEventDelegate arg0 = DelegateTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UIWrapContent.UpdateOneItem; the PageView factory further down builds a
	/// different delegate type with the same Lua name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_UIWrapContent_UpdateOneItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.UIWrapContent.UpdateOneItem arg0 = DelegateTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.UIWrapContent.UpdateOneItem arg0 = DelegateTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MRingScrollRect.OnInitItem, reached as ZalnoRel.MRingScrollRect.OnInitItem(fn[,
	/// self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MRingScrollRect_OnInitItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MRingScrollRect.OnInitItem arg0 = DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MRingScrollRect.OnInitItem arg0 = DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for PageView.UpdateOneItem; a delegate built here is typed to PageView, so it is not
	/// interchangeable with one from the UIWrapContent factory.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_PageView_UpdateOneItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.PageView.UpdateOneItem arg0 = DelegateTraits<ZalnoRel.PageView.UpdateOneItem>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.PageView.UpdateOneItem arg0 = DelegateTraits<ZalnoRel.PageView.UpdateOneItem>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MEntity.AttackCollisionHandler, reached as
	/// ZalnoRel.MEntity.AttackCollisionHandler(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MEntity_AttackCollisionHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MEntity.AttackCollisionHandler arg0 = DelegateTraits<ZalnoRel.MEntity.AttackCollisionHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MEntity.AttackCollisionHandler arg0 = DelegateTraits<ZalnoRel.MEntity.AttackCollisionHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MEntityMgr.onEntityCreateDelegate; the Lua name keeps the lowercase first letter
	/// of the nested delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MEntityMgr_onEntityCreateDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MEntityMgr.onEntityCreateDelegate arg0 = DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MEntityMgr.onEntityCreateDelegate arg0 = DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MEventMgr.EventPoolClear, reached as ZalnoRel.MEventMgr.EventPoolClear(fn[,
	/// self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MEventMgr_EventPoolClear(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MEventMgr.EventPoolClear arg0 = DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MEventMgr.EventPoolClear arg0 = DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MTimerMgr.TimerEventHandler; it sits in a module table that holds only this
	/// function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MTimerMgr_TimerEventHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MTimerMgr.TimerEventHandler arg0 = DelegateTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MTimerMgr.TimerEventHandler arg0 = DelegateTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MUIEventListener.listenerDelegate; ButtonLongPress has a factory with the same
	/// Lua name that builds its own nested delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_MUIEventListener_listenerDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.MUIEventListener.listenerDelegate arg0 = DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.MUIEventListener.listenerDelegate arg0 = DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for ButtonLongPress.listenerDelegate, reached as
	/// ZalnoRel.ButtonLongPress.listenerDelegate(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_ButtonLongPress_listenerDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.ButtonLongPress.listenerDelegate arg0 = DelegateTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.ButtonLongPress.listenerDelegate arg0 = DelegateTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UITurnTableAnimationCurve.OnFinished, reached as
	/// ZalnoRel.UITurnTableAnimationCurve.OnFinished(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZalnoRel_UITurnTableAnimationCurve_OnFinished(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				ZalnoRel.UITurnTableAnimationCurve.OnFinished arg0 = DelegateTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				ZalnoRel.UITurnTableAnimationCurve.OnFinished arg0 = DelegateTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Unity's InputField.OnValidateInput, which takes the current text, the insertion
	/// index and the typed character and returns the character to insert. The Lua function must
	/// therefore return a character value, and with a self table it receives self before those
	/// three arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_UI_InputField_OnValidateInput(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				UnityEngine.UI.InputField.OnValidateInput arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				UnityEngine.UI.InputField.OnValidateInput arg0 = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for the parameterless UnityAction, the type UnityEvent listeners use; the Lua
	/// function gets no arguments, or only self in the two-argument form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				UnityEngine.Events.UnityAction arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				UnityEngine.Events.UnityAction arg0 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<UnityEngine.Events.UnityAction<string, UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for UnityAction&lt;bool&gt;; the Lua function receives one boolean, preceded by self
	/// when a table is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnityEngine_Events_UnityAction_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				UnityEngine.Events.UnityAction<bool> arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				UnityEngine.Events.UnityAction<bool> arg0 = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MoonCommonLib.LoadCallBack, reached as MoonCommonLib.LoadCallBack(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoonCommonLib_LoadCallBack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				MoonCommonLib.LoadCallBack arg0 = DelegateTraits<MoonCommonLib.LoadCallBack>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				MoonCommonLib.LoadCallBack arg0 = DelegateTraits<MoonCommonLib.LoadCallBack>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MoonCommonLib.LoadSpriteCallback; the delegate's parameters come from its
	/// declaration, with self first in the two-argument form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoonCommonLib_LoadSpriteCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				MoonCommonLib.LoadSpriteCallback arg0 = DelegateTraits<MoonCommonLib.LoadSpriteCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				MoonCommonLib.LoadSpriteCallback arg0 = DelegateTraits<MoonCommonLib.LoadSpriteCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MoonCommonLib.FxLoadedHandler, reached as MoonCommonLib.FxLoadedHandler(fn[,
	/// self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoonCommonLib_FxLoadedHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				MoonCommonLib.FxLoadedHandler arg0 = DelegateTraits<MoonCommonLib.FxLoadedHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				MoonCommonLib.FxLoadedHandler arg0 = DelegateTraits<MoonCommonLib.FxLoadedHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MoonCommonLib.FxDestroyHandler; built the same way as FxLoadedHandler, but a
	/// separate delegate type, so the two are not interchangeable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoonCommonLib_FxDestroyHandler(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				MoonCommonLib.FxDestroyHandler arg0 = DelegateTraits<MoonCommonLib.FxDestroyHandler>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				MoonCommonLib.FxDestroyHandler arg0 = DelegateTraits<MoonCommonLib.FxDestroyHandler>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MoonCommonLib.ProcessExtractedFrame, reached as
	/// MoonCommonLib.ProcessExtractedFrame(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoonCommonLib_ProcessExtractedFrame(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				MoonCommonLib.ProcessExtractedFrame arg0 = DelegateTraits<MoonCommonLib.ProcessExtractedFrame>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				MoonCommonLib.ProcessExtractedFrame arg0 = DelegateTraits<MoonCommonLib.ProcessExtractedFrame>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for System.Action, reached as System.Action(fn[, self]); the delegate passes no
	/// arguments, so the Lua function gets nothing, or only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action arg0 = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action arg0 = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;int&gt;: the Lua function receives one integer and its return value
	/// is read back as a bool; for example, returning x &gt; 3 makes 5 match and 2 not.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<int> arg0 = DelegateTraits<System.Predicate<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<int> arg0 = DelegateTraits<System.Predicate<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;int&gt;; the Lua function gets one integer, after self when a table
	/// was given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<int> arg0 = DelegateTraits<System.Action<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<int> arg0 = DelegateTraits<System.Action<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;int&gt;: the Lua function receives two integers and must return a
	/// negative, zero or positive number. For 2 and 7, returning a - b gives -5, which puts 2
	/// first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<int> arg0 = DelegateTraits<System.Comparison<int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<int> arg0 = DelegateTraits<System.Comparison<int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;int, int&gt;; the Lua function receives one integer and must return an
	/// integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<int, int> arg0 = DelegateTraits<System.Func<int, int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<int, int> arg0 = DelegateTraits<System.Func<int, int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;Action&gt;: the Lua function receives a C# Action as its argument and
	/// may call it later to run the C# continuation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_System_Action(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<System.Action> arg0 = DelegateTraits<System.Action<System.Action>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<System.Action> arg0 = DelegateTraits<System.Action<System.Action>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;Texture2D&gt;; the Lua function receives a Texture2D object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_Texture2D(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.Texture2D> arg0 = DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.Texture2D> arg0 = DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for an Action taking a TextMeshProUGUI and a TMP_FontAsset, in that order after any
	/// self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> arg0 = DelegateTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset> arg0 = DelegateTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for an Action taking a TextMeshProUGUI and a Material; only the second parameter
	/// type differs from the factory above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> arg0 = DelegateTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material> arg0 = DelegateTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for a three-parameter Action whose first parameter is itself a LuaTable, followed by
	/// a GameObject and a PointerEventData. In the self-bound form the Lua function therefore
	/// receives self, then that table, then the other two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;BaseEventData&gt;, the base event type also exposed under
	/// UnityEngine.EventSystems.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_EventSystems_BaseEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.EventSystems.BaseEventData> arg0 = DelegateTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.EventSystems.BaseEventData> arg0 = DelegateTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for an Action taking a SpriteFrameAnimationImage and an untyped object; the second
	/// argument reaches Lua as whatever value was passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_SpriteFrameAnimationImage_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.SpriteFrameAnimationImage, object> arg0 = DelegateTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, object>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.SpriteFrameAnimationImage, object> arg0 = DelegateTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, object>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;PointerEventData&gt;, reached as
	/// System.Action_UnityEngine_EventSystems_PointerEventData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;string, string&gt;; the Lua function receives two strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_string_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<string, string> arg0 = DelegateTraits<System.Action<string, string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<string, string> arg0 = DelegateTraits<System.Action<string, string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;float&gt;; the Lua function receives one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<float> arg0 = DelegateTraits<System.Action<float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<float> arg0 = DelegateTraits<System.Action<float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;GameObject&gt;; the Lua function receives one GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_GameObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.GameObject> arg0 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.GameObject> arg0 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;MModel&gt;; the Lua function receives the ZalnoRel.MModel instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_MModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.MModel> arg0 = DelegateTraits<System.Action<ZalnoRel.MModel>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.MModel> arg0 = DelegateTraits<System.Action<ZalnoRel.MModel>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;MObject, bool&gt;: the Lua function receives an MObject and its return
	/// value is read back as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_ZalnoRel_MObject_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<ZalnoRel.MObject, bool> arg0 = DelegateTraits<System.Func<ZalnoRel.MObject, bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<ZalnoRel.MObject, bool> arg0 = DelegateTraits<System.Func<ZalnoRel.MObject, bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;long&gt;; the Lua function receives one 64-bit integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_long(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<long> arg0 = DelegateTraits<System.Action<long>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<long> arg0 = DelegateTraits<System.Action<long>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;MSceneMgr.AssetEntity&gt;, paired with the List wrapper for that
	/// type, so a Lua test function can drive searches over the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;MSceneMgr.AssetEntity&gt;, the per-element callback type for the
	/// matching List wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;MSceneMgr.AssetEntity&gt;: the Lua function gets two entities and
	/// returns negative, zero or positive to order them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_ZalnoRel_MSceneMgr_AssetEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<ZalnoRel.MSceneMgr.AssetEntity> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;MSkillInfo&gt;; the Lua function receives an MSkillInfo and returns
	/// whether it matches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_ZalnoRel_MSkillInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSkillInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSkillInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;MSkillInfo&gt;, reached as System.Action_ZalnoRel_MSkillInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_MSkillInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Action<ZalnoRel.MSkillInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Action<ZalnoRel.MSkillInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;MSkillInfo&gt;; returning -1 for a pair places the first skill
	/// before the second.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_ZalnoRel_MSkillInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSkillInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<ZalnoRel.MSkillInfo> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSkillInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;TeamMemberInfo&gt;; the Lua function receives a team member and
	/// returns a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_ZalnoRel_TeamMemberInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;TeamMemberInfo&gt;, the callback type for visiting team member
	/// entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_TeamMemberInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Action<ZalnoRel.TeamMemberInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Action<ZalnoRel.TeamMemberInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;TeamMemberInfo&gt;; zero means the two members are treated as
	/// equal in order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_ZalnoRel_TeamMemberInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<ZalnoRel.TeamMemberInfo> arg0 = DelegateTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;RectTransform&gt;, paired with the List of RectTransform wrapper
	/// under System.Collections.Generic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_UnityEngine_RectTransform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Predicate<UnityEngine.RectTransform>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Predicate<UnityEngine.RectTransform>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;RectTransform&gt;; the Lua function receives one RectTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_RectTransform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Action<UnityEngine.RectTransform>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Action<UnityEngine.RectTransform>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;RectTransform&gt;; the Lua function receives two RectTransforms
	/// and returns a signed number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_UnityEngine_RectTransform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Comparison<UnityEngine.RectTransform>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<UnityEngine.RectTransform> arg0 = DelegateTraits<System.Comparison<UnityEngine.RectTransform>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;MSceneEnvoriment.MWeatherType&gt;; the name keeps the type's
	/// spelling exactly as it stands.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;MSceneEnvoriment.MWeatherType&gt;; the Lua function receives one
	/// MWeatherType value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;MSceneEnvoriment.MWeatherType&gt;, completing the three factories
	/// for that element type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;MSceneNpcData&gt;; the Lua function receives one MSceneNpcData and
	/// returns a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_ZalnoRel_MSceneNpcData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;MSceneNpcData&gt;, reached as System.Action_ZalnoRel_MSceneNpcData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_MSceneNpcData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneNpcData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Action<ZalnoRel.MSceneNpcData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;MSceneNpcData&gt;; the Lua function receives two entries and
	/// returns a signed number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_ZalnoRel_MSceneNpcData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<ZalnoRel.MSceneNpcData> arg0 = DelegateTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;TALNEVEX.WorldEventDB&gt;, matching the List wrapper for that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_TALNEVEX_WorldEventDB(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Predicate<TALNEVEX.WorldEventDB>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Predicate<TALNEVEX.WorldEventDB>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;TALNEVEX.WorldEventDB&gt;; the Lua function receives one WorldEventDB.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_TALNEVEX_WorldEventDB(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Action<TALNEVEX.WorldEventDB>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Action<TALNEVEX.WorldEventDB>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Comparison&lt;TALNEVEX.WorldEventDB&gt;; the Lua function receives two
	/// WorldEventDB values and returns a signed number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Comparison_TALNEVEX_WorldEventDB(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Comparison<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Comparison<TALNEVEX.WorldEventDB>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Comparison<TALNEVEX.WorldEventDB> arg0 = DelegateTraits<System.Comparison<TALNEVEX.WorldEventDB>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Predicate&lt;string&gt;; for example, a Lua function returning s == "a" makes
	/// only that exact string match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Predicate_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Predicate<string> arg0 = DelegateTraits<System.Predicate<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Predicate<string> arg0 = DelegateTraits<System.Predicate<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;CommandSystem.CommandBlock&gt;; the Lua function receives one
	/// CommandBlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_CommandSystem_CommandBlock(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.CommandSystem.CommandBlock> arg0 = DelegateTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.CommandSystem.CommandBlock> arg0 = DelegateTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;string&gt;: the Lua function takes no arguments, apart from self, and
	/// must return a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<string> arg0 = DelegateTraits<System.Func<string>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<string> arg0 = DelegateTraits<System.Func<string>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for an Action taking a LoopScrollRect and a PointerEventData, in that order after
	/// any self table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData> arg0 = DelegateTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;LoopScrollRect&gt;; the Lua function receives one LoopScrollRect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_LoopScrollRect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.LoopScrollRect> arg0 = DelegateTraits<System.Action<ZalnoRel.LoopScrollRect>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.LoopScrollRect> arg0 = DelegateTraits<System.Action<ZalnoRel.LoopScrollRect>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;int, GameObject&gt;: the Lua function receives an integer and must
	/// return a GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_int_UnityEngine_GameObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<int, UnityEngine.GameObject> arg0 = DelegateTraits<System.Func<int, UnityEngine.GameObject>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<int, UnityEngine.GameObject> arg0 = DelegateTraits<System.Func<int, UnityEngine.GameObject>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;Transform, int&gt;; the Lua function receives a Transform followed by
	/// an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_UnityEngine_Transform_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<UnityEngine.Transform, int> arg0 = DelegateTraits<System.Action<UnityEngine.Transform, int>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<UnityEngine.Transform, int> arg0 = DelegateTraits<System.Action<UnityEngine.Transform, int>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;ScrollRectWithCallback&gt;; the Lua function receives one
	/// ScrollRectWithCallback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_ZalnoRel_ScrollRectWithCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<ZalnoRel.ScrollRectWithCallback> arg0 = DelegateTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<ZalnoRel.ScrollRectWithCallback> arg0 = DelegateTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Action&lt;bool, float&gt;; the Lua function receives a boolean and then a
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Action_bool_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Action<bool, float> arg0 = DelegateTraits<System.Action<bool, float>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Action<bool, float> arg0 = DelegateTraits<System.Action<bool, float>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;MEntity, bool&gt;: the Lua function receives an MEntity and returns a
	/// bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_ZalnoRel_MEntity_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<ZalnoRel.MEntity, bool> arg0 = DelegateTraits<System.Func<ZalnoRel.MEntity, bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<ZalnoRel.MEntity, bool> arg0 = DelegateTraits<System.Func<ZalnoRel.MEntity, bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for Func&lt;bool&gt;; the Lua function takes no arguments, apart from self, and its
	/// result is read as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Func_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Func<bool> arg0 = DelegateTraits<System.Func<bool>>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Func<bool> arg0 = DelegateTraits<System.Func<bool>>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for MatchEvaluator: the Lua function receives each regex Match and the string it
	/// returns replaces that match in the output.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int System_Text_RegularExpressions_MatchEvaluator(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Text.RegularExpressions.MatchEvaluator arg0 = DelegateTraits<System.Text.RegularExpressions.MatchEvaluator>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Text.RegularExpressions.MatchEvaluator arg0 = DelegateTraits<System.Text.RegularExpressions.MatchEvaluator>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Factory for DOTween's TweenCallback, which takes no arguments; reached as
	/// DG.Tweening.TweenCallback(fn[, self]).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DG_Tweening_TweenCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				DG.Tweening.TweenCallback arg0 = DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// With a self table, the tween callback calls fn(self) each time it fires, so
				// state can travel in that table.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.TweenCallback arg0 = DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
