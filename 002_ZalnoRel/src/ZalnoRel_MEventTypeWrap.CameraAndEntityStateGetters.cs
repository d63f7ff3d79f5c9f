/*
 * Exposes members of the MEventType enumeration to Lua as values it can read, with one static
 * callback per member. Lua calls a callback with its state pointer L. The callback pushes a single
 * MEventType constant onto that state's stack and returns 1, which Lua reads as the number of
 * results left on top of the stack. The callbacks ignore any arguments already on the stack, keep
 * no fields and share no state, so they can be called in any order and any number of times. The
 * part after get_ in each callback's name is the enum member it pushes.
 */
using System;
using LuaInterface;
using ZalnoRel;

public partial class ZalnoRel_MEventTypeWrap
{
	/// <summary>
	/// With the LuaCSFunction delegate type, the MonoPInvokeCallback attribute lets an
	/// ahead-of-time compiled runtime such as IL2CPP build a native entry point for this static
	/// method, so Lua can call it through a function pointer. Without the attribute, handing the
	/// method to native code can fail at run time on those platforms. The method must stay static,
	/// take one IntPtr and return int to match that delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamChangeState(IntPtr L)
	{
		// L is the native Lua state pointer passed in by the caller. Push adds one slot on top of
		// whatever the caller left there, and the value comes straight from the enum member.
		// Editing MEventType therefore changes what Lua sees without touching this file.
		ToLua.Push(L, MEventType.MEvent_CamChangeState);
		// Returning 1 tells Lua that the top slot, the value just pushed, is the single result.
		// Returning 0 would give the Lua caller nil. Returning 2 would also hand back the slot
		// below it, which held whatever was on the stack before the push.
		return 1;
	}
	/// <summary>
	/// This follows the same pattern as the callback above. The getter name and the pushed member
	/// must stay in step, because a Lua script that reads one name gets whatever member this body
	/// pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamFixedAction(IntPtr L)
	{
		// Nothing is read from the stack before this push, so extra arguments from Lua have no
		// effect on the value returned.
		ToLua.Push(L, MEventType.MEvent_CamFixedAction);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CancelPhotoCamera(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CancelPhotoCamera);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamFixedAngle(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamFixedAngle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamFixedApproach(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamFixedApproach);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamSelectChar(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamSelectChar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RecoverDefaultView(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_RecoverDefaultView);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamBackTrack(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamBackTrack);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_BreaCamkBackTrack(IntPtr L)
	{
		// The member name is used here exactly as MEventType spells it. Renaming it there stops
		// this file from compiling until this line and the getter name are changed together.
		ToLua.Push(L, MEventType.MEvent_BreaCamkBackTrack);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_TriggerCamToNormal(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_TriggerCamToNormal);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraRoamStart(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraRoamStart);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraRoamArrived(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraRoamArrived);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraRoamInit(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraRoamInit);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraStateExit(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraStateExit);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraStateEnter(IntPtr L)
	{
		// The order of the callbacks in this class has no effect on behavior. Each one stands
		// alone, so callbacks can be added or moved without changing what the others return.
		ToLua.Push(L, MEventType.MEvent_CameraStateEnter);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraSetFovImmediately(IntPtr L)
	{
		// MEvent_CameraSetFovImmediately and MEvent_CameraSetFov are distinct members with
		// distinct callbacks. This code only pushes the identifier and applies no field-of-view
		// change itself.
		ToLua.Push(L, MEventType.MEvent_CameraSetFovImmediately);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraSetFov(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraSetFov);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraFovChangeMode(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraFovChangeMode);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraAddDeltaFov(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraAddDeltaFov);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraAddDeltaFovImmediately(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraAddDeltaFovImmediately);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraFovDeleteToken(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CameraFovDeleteToken);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_SetCountDownCameraObj(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_SetCountDownCameraObj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Camera_Clear_Occluder(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Camera_Clear_Occluder);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Camera_Culling_Mask_Add(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Camera_Culling_Mask_Add);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Camera_Culling_Mask_Remove(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Camera_Culling_Mask_Remove);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Camera_Refresh_Sky_Photo(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Camera_Refresh_Sky_Photo);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Light_Distorted_Rpc(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Light_Distorted_Rpc);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_Collider_Check(IntPtr L)
	{
		// MGlobalEvent_ members come from the same MEventType enumeration as the MEvent_ ones.
		// They are pushed with the same call, and the prefix makes no difference to this callback.
		ToLua.Push(L, MEventType.MGlobalEvent_Collider_Check);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ThemeDungeon(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ThemeDungeon);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamNpc(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamNpc);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Camera_Refine(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Camera_Refine);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamPhotoDis(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamPhotoDis);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamPhotoRot(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamPhotoRot);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamPhotoTarget(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamPhotoTarget);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamCusomOffset(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamCusomOffset);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OffSet(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_OffSet);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OffSetType(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_OffSetType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTrgTarget(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamTrgTarget);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTrgSlowSpeed(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamTrgSlowSpeed);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTrgRot(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamTrgRot);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamAdaptive(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CamAdaptive);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamAdaptive_direct(IntPtr L)
	{
		// MEvent_CamAdaptive_direct is a separate enum member from MEvent_CamAdaptive, and each
		// has its own callback. Exposing another member to Lua through this class takes one more
		// callback of this shape.
		ToLua.Push(L, MEventType.MEvent_CamAdaptive_direct);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ShowSkillRange(IntPtr L)
	{
		// Show and hide are two separate constants. The callback does not toggle anything, so
		// calling it twice pushes the same value twice.
		ToLua.Push(L, MEventType.MEvent_ShowSkillRange);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_HideSkillRange(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_HideSkillRange);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_SkillRangePos(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_SkillRangePos);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_UseSkill(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_UseSkill);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ReplaceSkill(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ReplaceSkill);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ChangeSkillOperation(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ChangeSkillOperation);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_RefreshSkill(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_RefreshSkill);
		// The returned count must match the number of values pushed. If a second Push were added
		// to a callback, this would need to become 2, or Lua would only see the last value pushed.
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_ReSetSkill(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_ReSetSkill);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_SetSlotShowInfo(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_SetSlotShowInfo);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_LocalSyncState(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_LocalSyncState);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_LocalSceneTriggerSync(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_LocalSceneTriggerSync);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Created(IntPtr L)
	{
		// Like its neighbours, this pushes a plain constant. It does not create or look up any
		// entity; it only gives Lua the enum value.
		ToLua.Push(L, MEventType.MEvent_Entity_Created);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Disappear(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Entity_Disappear);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Global_InView(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Entity_Global_InView);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_MobMonster_Appear(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_MobMonster_Appear);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_Monster_Appear(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_Monster_Appear);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_Monster_Init(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_Monster_Init);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_Monster_Uninit(IntPtr L)
	{
		ToLua.Push(L, MEventType.MGlobalEvent_Monster_Uninit);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_HP_Change(IntPtr L)
	{
		// The pushed value carries no hit-point data, only the event type constant. Any amount
		// involved in a change is not part of what this callback returns.
		ToLua.Push(L, MEventType.MEvent_HP_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_MP_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_MP_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_NameColor_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_NameColor_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_GuildMsg_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_GuildMsg_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Guild_Hunt_Portal_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Guild_Hunt_Portal_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RoleName_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_RoleName_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RoleTitle_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_RoleTitle_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RoleTag_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_RoleTag_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DungeonLife_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_DungeonLife_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_TempChangeName(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_TempChangeName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ChangeNameToAttrName(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ChangeNameToAttrName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_JumpWord(IntPtr L)
	{
		// Every callback here uses the same ToLua.Push overload for MEventType, so values from all
		// of them reach Lua in the same form.
		ToLua.Push(L, MEventType.MEvent_JumpWord);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ComboWord(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ComboWord);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ComboWordEnd(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_ComboWordEnd);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_PlayName_StopBar(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Skill_PlayName_StopBar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_PlayName_PlayBar(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Skill_PlayName_PlayBar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_PlayBar(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Skill_PlayBar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_PlayName(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Skill_PlayName);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_InterruptName_StopBar(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Skill_InterruptName_StopBar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_SkillAutoEnd(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_SkillAutoEnd);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DropItem(IntPtr L)
	{
		// No item or other argument is taken from L. The callback's result depends on nothing but
		// the enum member named in its body.
		ToLua.Push(L, MEventType.MEvent_DropItem);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_SkillEnd(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_SkillEnd);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RefreshShadow(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_RefreshShadow);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Display_Attach_Model(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Display_Attach_Model);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Display_Detach_Model(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Display_Detach_Model);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Display_Sync(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_Display_Sync);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Ator_Speed_Change(IntPtr L)
	{
		// The getter name get_MEvent_Ator_Speed_Change spells the member exactly as it is pushed,
		// which keeps the name Lua reads in step with the member.
		ToLua.Push(L, MEventType.MEvent_Ator_Speed_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_MountChange(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_MountChange);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_HairColor_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_HairColor_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_EyeColor_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_EyeColor_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CAMP_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_CAMP_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FIGHT_GROUP_Change(IntPtr L)
	{
		ToLua.Push(L, MEventType.MEvent_FIGHT_GROUP_Change);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OnTransfigure(IntPtr L)
	{
		// The callbacks are static and touch no fields. A nested call that reaches another getter
		// while this one runs finds no shared state to disturb.
		ToLua.Push(L, MEventType.MEvent_OnTransfigure);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OnUnTransfigure(IntPtr L)
	{
		// This last callback follows the same two steps as the rest: one push of a constant, then
		// a result count of 1.
		ToLua.Push(L, MEventType.MEvent_OnUnTransfigure);
		// Keep this count at 1 so Lua takes the value just pushed as its only result.
		return 1;
	}
}
