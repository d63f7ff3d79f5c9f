/*
 * Exposes members of the ZalnoRel.MEventType enum to Lua, with one static getter per member,
 * inside a partial class. Every method has the same body. It receives the Lua state pointer,
 * pushes one fixed enum member with ToLua.Push, and returns 1 so Lua takes that single value as
 * the result. No method reads arguments or fields or writes any state, so the getters share
 * nothing, need no call order, and give the same value on every call. Each getter's name is the
 * pushed member's name with a get_ prefix.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MEventTypeWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the method as a target that native code may call through a
	/// LuaCSFunction delegate. Ahead-of-time builds such as IL2CPP need this attribute, together
	/// with the method being static, to generate a native entry point. Dropping it can still work
	/// under the JIT in the editor and then fail on device.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_FearRunMove(IntPtr L)
	{
		// The value is pushed as the ZalnoRel.MEventType member itself, so Lua receives the same
		// identifier the native client uses and events raised from either side match.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FearRunMove);
		// The return value is the count of results Lua takes from the top of the stack. If two
		// values sat on the stack on entry, Push makes it three, and returning 1 hands Lua only
		// slot 3, the enum member; the two values below are not part of the result.
		return 1;
	}

	/// <summary>
	/// typeof(LuaCSFunction) names the delegate the method is bound through. The static int
	/// signature taking one IntPtr, kept by every getter here, is that delegate's shape, so a new
	/// getter must copy it unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ShowHeadExpression(IntPtr L)
	{
		// Nothing on the incoming stack is inspected, so a Lua caller that passes extra values
		// still gets the same member back. Those values stay below the pushed one and are not part
		// of the single result.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ShowHeadExpression);
		// The count must match the single Push above. Returning 0 would make the read evaluate to
		// nil in Lua, and a larger count would also return values lying below the pushed member as
		// extra results.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ClearHeadExpression(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClearHeadExpression);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ShowPlayerState(IntPtr L)
	{
		// The enum is reached through the ZalnoRel qualifier on every line, so another type named
		// MEventType in scope cannot be picked up in its place.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ShowPlayerState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ClearPlayerState(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClearPlayerState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_BeforeTakePhoto(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeforeTakePhoto);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_TakePhotoFinish(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TakePhotoFinish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnEnterDungeons(IntPtr L)
	{
		// MGlobalEvent_ members go through the same Push call as MEvent_ ones. Nothing in these
		// getters distinguishes the two prefixes, so the prefix matters only to the enum and its
		// users, not here.
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnEnterDungeons);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnExitDungeons(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnExitDungeons);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDungeonsMonsterNumberUpdate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDungeonsMonsterNumberUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDungeonsKillAllMonster(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDungeonsKillAllMonster);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnOpenSystemChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnOpenSystemChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnOpenSystemUpdate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnOpenSystemUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnSelectTarget(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnSelectTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_HideTargetFx(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_HideTargetFx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ShowTargetFx(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ShowTargetFx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDungeonsItemDrop(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDungeonsItemDrop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnTaskInfoUpdate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnTaskInfoUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDelegateInfoUpdate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDelegateInfoUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDailyActivityUpdate(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDailyActivityUpdate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_ShowTextAndSpriteHUD(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_ShowTextAndSpriteHUD);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnConnectSuccess(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnConnectSuccess);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnReconnectedSuccess(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnReconnectedSuccess);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_OnDisConnected(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_OnDisConnected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_Player_Setting_Load_Competele(IntPtr L)
	{
		// The getter name and the Push argument both spell the member exactly as the enum declares
		// it. Renaming the enum member breaks this line at compile time, and the get_ name has to
		// be changed to match it.
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Player_Setting_Load_Competele);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Guide(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Guide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_StopGuide(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopGuide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_PhotoStartGuide(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_PhotoStartGuide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_PhotoStopGuide(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_PhotoStopGuide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_HPLow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_HPLow);
		// HPLow and HPVeryLow are distinct members. These getters carry no threshold or ordering
		// between them, only the two identifiers.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_HPVeryLow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_HPVeryLow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ChangeScale(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ChangeScale);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ToCollect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ToCollect);
		// Each stage of the collect flow (to, end, cancel, select and cancel-select) is a separate
		// enum member with its own getter. Lua must read the exact one it means, because no getter
		// maps one stage to another.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EndCollect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EndCollect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_CancelCollect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CancelCollect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ColletSelect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ColletSelect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_CancelCollectSelect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CancelCollectSelect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_SelectEntityChanged(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SelectEntityChanged);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_CollectCheckPlayerMove(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_CollectCheckPlayerMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_DestroyCollection(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DestroyCollection);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_BattleVehicleChange(IntPtr L)
	{
		// MEvent_BattleVehicleChange here and MEvent_BattleVehicleChanged further down are two
		// separate members with two getters. Reading the wrong one in Lua yields a different enum
		// value, not an error.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BattleVehicleChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_BattleVehicleTemporaryHiding(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BattleVehicleTemporaryHiding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ReloadBattleRideAnimation(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ReloadBattleRideAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_BattleVehicleChanged(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BattleVehicleChanged);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_BattleVehicleSpecialAction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BattleVehicleSpecialAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_Show_Reporter_GUI(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Show_Reporter_GUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_Any_Click(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Any_Click);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_ClearWait_Skill(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_ClearWait_Skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_World_Event(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_World_Event);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_EnterSelectCharStage(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_EnterSelectCharStage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_LeaveSelectCharStage(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_LeaveSelectCharStage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Num(IntPtr L)
	{
		// MEvent_Num is pushed exactly like the members around it. Nothing in this getter treats
		// it as a bound, a count or a sentinel, and the members listed after it are exposed the
		// same way.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Num);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GuildCook_Info(IntPtr L)
	{
		// The value each getter returns comes from the enum declaration, not from the order of
		// methods here, so moving or regrouping these getters changes no value Lua sees.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GuildCook_Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GuildEat_Info(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GuildEat_Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GuildEat(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GuildEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GuildEat_Success(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GuildEat_Success);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GuildDinner_ShowMenu(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GuildDinner_ShowMenu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GoToNpc_Local(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GoToNpc_Local);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_GoToPosition_Local(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_GoToPosition_Local);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Gather_ItemChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Gather_ItemChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_CookingPot_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CookingPot_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EntityWeaponTypeChanged(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EntityWeaponTypeChanged);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EditorEntityCreate(IntPtr L)
	{
		// The members named Editor are exposed unconditionally. No compile symbol or runtime check
		// limits these getters to editor builds.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EditorEntityCreate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EditorCollectShowButton(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EditorCollectShowButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EditorCollectHideButton(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EditorCollectHideButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EditorSceneTriggerObjectShowButton(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EditorSceneTriggerObjectShowButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EditorSceneTriggerObjectHideButton(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EditorSceneTriggerObjectHideButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_CollectionStateChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CollectionStateChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_CollectionStateToDestory(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CollectionStateToDestory);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EntityEnterSeat(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EntityEnterSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EntityLeaveSeat(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EntityLeaveSeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_TriggerSceneReset(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TriggerSceneReset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ClickSceneObject(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickSceneObject);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_SceneTriggerObjectSyncData(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SceneTriggerObjectSyncData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_PlayerDoAction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_PlayerDoAction);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_EnterCollider(IntPtr L)
	{
		// EnterCollider, StayCollider and ExitCollider are three members pushed independently.
		// These getters add no relation between them, so any enter-before-exit ordering rests with
		// whatever raises those events.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EnterCollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_StayCollider(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StayCollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ExitCollider(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ExitCollider);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Fishpond(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Fishpond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_ClickClientPlayerButton(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickClientPlayerButton);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_Revive_ItemChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Revive_ItemChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_Player_Revive(IntPtr L)
	{
		// MGlobalEvent_Player_Revive and MEvent_Revive_Confirm differ in prefix as well as
		// wording. A Lua read must use the full member name, prefix included, to reach the right
		// getter.
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Player_Revive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Revive_Confirm(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Revive_Confirm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_PhotoWallHighLight(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_PhotoWallHighLight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_InShoot(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InShoot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_InShootAngleChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InShootAngleChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_SpecialFalling(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SpecialFalling);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_SceneObjAnimation(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SceneObjAnimation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_StopLocalNpcAppearEffect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopLocalNpcAppearEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_DisappearLocalNPC(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DisappearLocalNPC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_DamagedByPlayer(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_DamagedByPlayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGlobalEvent_KilledByPlayer(IntPtr L)
	{
		// Like every getter above, this one pushes a single fixed member and returns 1. Adding a
		// member to this class means repeating the same attribute, signature, push and return
		// pattern.
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_KilledByPlayer);
		return 1;
	}
}
