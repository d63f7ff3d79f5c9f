/*
 * Exposes the members of the ZalnoRel.MEventType enum to Lua through the ToLua runtime. Each get_
 * method has the LuaCSFunction shape. It receives the Lua state pointer L, pushes exactly one enum
 * member onto that state's stack with ToLua.Push, and returns 1. The Push and CheckType helpers
 * wrap the same push and an enum type test for MEventType as a whole. No method reads or writes
 * shared C# state. The only thing touched is the stack owned by L, so the getters can be called in
 * any order and any number of times.
 */
using System;
using LuaInterface;

public partial class ZalnoRel_MEventTypeWrap
{
	/// <summary>
	/// Forwards to ToLua.Push. The C# compiler picks the overload from the static type of arg,
	/// which is ZalnoRel.MEventType, so values pushed here go through the same overload as the
	/// getters below. Each call adds one value to the stack of L, and a LuaCSFunction that uses it
	/// must count that value in the number it returns.
	/// </summary>
	private static void Push(IntPtr L, ZalnoRel.MEventType arg)
	{
		// Nothing is returned because the result travels on the Lua stack, not through the C#
		// return value.
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is of the ZalnoRel.MEventType enum type, as
	/// decided by TypeChecker.CheckEnumType. The enum type is passed as a Type object, so the same
	/// checker can serve any enum. pos is interpreted by that checker using the Lua stack index the
	/// caller supplies.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		// typeof is resolved to the same Type instance on every call, so repeated checks compare
		// against one fixed enum type.
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MEventType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as one that native code may call through a
	/// LuaCSFunction delegate. On ahead-of-time compiled runtimes such as IL2CPP, that attribute is
	/// what lets the native Lua side reach a managed static method. Every getter below carries it
	/// for the same reason, and removing it could make the method unreachable from Lua on those
	/// platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Invalid(IntPtr L)
	{
		// MEvent_Invalid is pushed exactly like every other member. No getter here treats it
		// specially or filters it out.
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Invalid);
		// The return value follows Lua's C function protocol: it is the count of results left on
		// top of the stack. After one push, 1 tells Lua to take that single value. Returning 0
		// would hand Lua nothing, and returning 2 would also take whatever slot lies beneath it.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mevent_Born(IntPtr L)
	{
		// The member is spelled Mevent_Born with a lowercase e, unlike the MEvent_ prefix of its
		// neighbours, and the getter name copies that spelling exactly.
		ToLua.Push(L, ZalnoRel.MEventType.Mevent_Born);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Move(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Move);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Jump(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Jump);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_BeHit(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_BeHit);
		return 1;
	}

	/// <summary>
	/// This getter and several later ones omit the private keyword. Class members in C# default to
	/// private, so their access is the same as the getters marked private.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Displacement(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Displacement);
		return 1;
	}

	/// <summary>
	/// Enum members are compile-time constants, so the numeric value pushed is fixed in this method
	/// when it is compiled. If MEventType is renumbered or reordered, this wrapper must be rebuilt
	/// with it, or Lua will receive the old values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Displacement_Fly(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Displacement_Fly);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_DisplacementStop(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DisplacementStop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Stun(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Stun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Dead(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Dead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Special(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Special);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Dance(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Dance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopSpecial(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopSpecial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ClientActiveStopSpecial(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClientActiveStopSpecial);
		return 1;
	}

	/// <summary>
	/// MEvent_doubleActionClip keeps its lowercase d. Its partner MEvent_StopDoubleActionClip below
	/// uses an uppercase D, and each getter name mirrors its member as written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_doubleActionClip(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_doubleActionClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopDoubleActionClip(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopDoubleActionClip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DoubleActionClipControlStart(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DoubleActionClipControlStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DoubleActionClipControlStop(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DoubleActionClipControlStop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DoubleActionClipControlNavFailed(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DoubleActionClipControlNavFailed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DoubleActionClipControlNavSuccess(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DoubleActionClipControlNavSuccess);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_DoubleActionNPCInterrupt(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_DoubleActionNPCInterrupt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Teleport(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Teleport);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FollowTeleport(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FollowTeleport);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ToFish(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ToFish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Fishing(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Fishing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_AutoFishing(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_AutoFishing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FishingItemChange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FishingItemChange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FishingTouch(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FishingTouch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StartFishing(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StartFishing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FishingUppingRod(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FishingUppingRod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FishingUpRod(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FishingUpRod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FishingFishResult(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FishingFishResult);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopFish(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopFish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_TempAnim(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TempAnim);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Collect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Collect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Npc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Npc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ClickNpc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickNpc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ClickRole(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClickRole);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopNpc(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopNpc);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Singing(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Singing);
		return 1;
	}

	/// <summary>
	/// Like the getters around it, this one differs only in which constant it pushes. The body, the
	/// attribute and the return count of 1 are identical, so a new member is exposed by copying
	/// this pattern with a new constant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Singing_Target(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Singing_Target);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Skill(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Skill_No_Anim(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Skill_No_Anim);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Skill_Core_Sync(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Skill_Core_Sync);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Skill_Self_Use(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Skill_Self_Use);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_InBattle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InBattle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_RideVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_RideVehicle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_UnRideVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UnRideVehicle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Fall_State_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Fall_State_Change);
		return 1;
	}
	/// <summary>
	/// MGlobalEvent_Player_FlyState_Change has a different prefix from its neighbours but is still
	/// a member of ZalnoRel.MEventType, and it is pushed through the same ToLua.Push call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MGlobalEvent_Player_FlyState_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MGlobalEvent_Player_FlyState_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CloseEyes(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CloseEyes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Buff_Color_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Entity_Buff_Color_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Skill_Color_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Entity_Skill_Color_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_Entity_Skill_Rim_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Entity_Skill_Rim_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Entity_Skill_Color_Stop(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Entity_Skill_Color_Stop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CloseEyeEmotion(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CloseEyeEmotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ChangeEmotion(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ChangeEmotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopEmotion(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopEmotion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopMove(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_InnerDirectionStopMove(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InnerDirectionStopMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_PrepareDead(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_PrepareDead);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Hiding(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Hiding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_FearRun(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_FearRun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Freeze(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Freeze);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_SkillAdd(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_SkillAdd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_EnterWall(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_EnterWall);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CarryItem(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CarryItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_InSelfy(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InSelfy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_InSelfyAngle_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_InSelfyAngle_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RefreshDefaultState(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_RefreshDefaultState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OnSpecial_Change(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_OnSpecial_Change);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StartNavigation(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StartNavigation);
		return 1;
	}
	/// <summary>
	/// Only members that have a getter in this class can be read through it. A value added to
	/// MEventType without a matching getter gets no accessor from this code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_OnNpcNavigation(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_OnNpcNavigation);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEvent_OnNpcStopNavigation(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_OnNpcStopNavigation);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_TakeOnBarrow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TakeOnBarrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_TakeOffBarrow(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_TakeOffBarrow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_UseReviveItem(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UseReviveItem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_Role_Revive(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_Role_Revive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_UseRevive_NeedConfirm(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_UseRevive_NeedConfirm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StartClimb(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StartClimb);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_StopClimb(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_StopClimb);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_ClimbMove(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_ClimbMove);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_OnlineClimb(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_OnlineClimb);
		return 1;
	}

	/// <summary>
	/// The order of the getters has no effect on what each one pushes. Each names its constant
	/// directly rather than relying on its position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTarget(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamTarget);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTargetOffset(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamTargetOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTargetDis(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamTargetDis);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTargetRot(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamTargetRot);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamTargetRotX(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamTargetRotX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CamRotYRangeLimit(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CamRotYRangeLimit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_RecoverDefaultCamRotYRange(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_RecoverDefaultCamRotYRange);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraShake(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraShake);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraEffect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraEffect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraFade(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraFade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraFadeStop(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraFadeStop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MEvent_CameraFadeInOut(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MEventType.MEvent_CameraFadeInOut);
		// Like every getter, this one reads nothing from the stack and does no argument checking.
		// Lua takes only the top one value as the result, so any arguments passed in are left
		// unread and do not change the value returned.
		return 1;
	}
}
