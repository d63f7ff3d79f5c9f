/*
 * Publishes the MExlusionStates enum to Lua and tells the binding layer how to check and push it.
 * Register opens an enum table with BeginEnum, binds each member name to a getter with no setter,
 * adds the IntToEnum function and closes the table with EndEnum. It then installs CheckType and
 * Push as the generic trait hooks for the type. The getters and IntToEnum are native callbacks
 * that each leave one value on the Lua stack. Nothing here keeps state of its own; the only
 * lasting effects are the table built in L and the two trait assignments.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. The shown code never instantiates it, and it serves as a container
/// for Register and the callbacks that Register binds.
/// </summary>
public class ZalnoRel_MExlusionStatesWrap
{
	/// <summary>
	/// Must run before Lua code reads MExlusionStates through this binding, because until this call
	/// the member names and IntToEnum do not exist in L.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginEnum takes the CLR type, so the table it opens is tied to MExlusionStates. Every
		// RegVar and RegFunction up to EndEnum is written into that table, so moving a
		// registration outside the pair would place it elsewhere.
		L.BeginEnum(typeof(ZalnoRel.MExlusionStates));
		// The getter supplies the value when Lua reads the name. The null setter means the binding
		// gives Lua no way to assign it, and the same holds for every member registered below.
		L.RegVar("State_Not_Exist", get_State_Not_Exist, null);
		L.RegVar("State_None_State", get_State_None_State, null);
		L.RegVar("State_Default_State", get_State_Default_State, null);
		L.RegVar("State_A_InitiativeTransfigured", get_State_A_InitiativeTransfigured, null);
		L.RegVar("State_B_GroundVehicle", get_State_B_GroundVehicle, null);
		L.RegVar("State_C_FlyVehicle", get_State_C_FlyVehicle, null);
		L.RegVar("State_D_SceneInteraction", get_State_D_SceneInteraction, null);
		L.RegVar("State_E_Photo", get_State_E_Photo, null);
		L.RegVar("State_F_SingleAction", get_State_F_SingleAction, null);
		L.RegVar("State_G_Climb", get_State_G_Climb, null);
		L.RegVar("State_H_Collection", get_State_H_Collection, null);
		L.RegVar("State_I_PassiveTransfigured", get_State_I_PassiveTransfigured, null);
		L.RegVar("State_J_TaskInteractive", get_State_J_TaskInteractive, null);
		L.RegVar("State_K_NpcInteractive", get_State_K_NpcInteractive, null);
		L.RegVar("State_L_PlayerInteractive", get_State_L_PlayerInteractive, null);
		L.RegVar("State_M_GoFight", get_State_M_GoFight, null);
		L.RegVar("State_N_PassiveGoFight", get_State_N_PassiveGoFight, null);
		L.RegVar("State_O_UnrealDeath", get_State_O_UnrealDeath, null);
		L.RegVar("State_P_ChangeLine", get_State_P_ChangeLine, null);
		L.RegVar("State_Q_RidingFight", get_State_Q_RidingFight, null);
		L.RegVar("State_R_WeatherAction", get_State_R_WeatherAction, null);
		L.RegVar("State_S_FishingAction", get_State_S_FishingAction, null);
		L.RegVar("State_T_PublicVehicle", get_State_T_PublicVehicle, null);
		L.RegVar("State_U_BackToGuild", get_State_U_BackToGuild, null);
		L.RegVar("State_V_CoupleGroundVehicle", get_State_V_CoupleGroundVehicle, null);
		L.RegVar("State_W_CoupleFlyVehicle", get_State_W_CoupleFlyVehicle, null);
		L.RegVar("State_X_CoupleActionFragment", get_State_X_CoupleActionFragment, null);
		L.RegVar("State_X_CoupleActionContinue", get_State_X_CoupleActionContinue, null);
		L.RegVar("State_Z_ChatRoom", get_State_Z_ChatRoom, null);
		L.RegVar("State_AA_TransferProfession", get_State_AA_TransferProfession, null);
		L.RegVar("State_AB_SpecialBuff", get_State_AB_SpecialBuff, null);
		L.RegVar("State_AC_RunBusiness", get_State_AC_RunBusiness, null);
		L.RegVar("State_AD_PathFinding", get_State_AD_PathFinding, null);
		L.RegVar("State_AE_CarryItem", get_State_AE_CarryItem, null);
		L.RegVar("State_AF_BuffStateMutex", get_State_AF_BuffStateMutex, null);
		L.RegVar("State_AG_Spectator", get_State_AG_Spectator, null);
		L.RegVar("State_AH_Dance", get_State_AH_Dance, null);
		L.RegVar("State_AI_Detached", get_State_AI_Detached, null);
		L.RegVar("State_AJ_Singing", get_State_AJ_Singing, null);
		L.RegVar("State_AK_WildDance", get_State_AK_WildDance, null);
		L.RegVar("State_AQ_AutoCollect", get_State_AQ_AutoCollect, null);
		L.RegVar("State_Last", get_State_Last, null);
		// Registered inside the same enum table as the members, so Lua reaches it through the enum
		// and not as a global.
		L.RegFunction("IntToEnum", IntToEnum);
		// Closes the table opened by BeginEnum. The two trait assignments after it are plain
		// static field writes and do not touch the Lua stack.
		L.EndEnum();
		// Both hooks are static fields of closed generic types, so once set they apply to
		// MExlusionStates process-wide, not just to L. Any code that checks or pushes this enum
		// through TypeTraits or StackTraits ends up in CheckType and Push.
		TypeTraits<ZalnoRel.MExlusionStates>.Check = CheckType;
        StackTraits<ZalnoRel.MExlusionStates>.Push = Push;
	}
	
	/// <summary>
	/// Adapts ToLua.Push to the delegate shape StackTraits expects, so pushing this enum through
	/// the trait ends in the same call the getters use.
	/// </summary>
	static void Push(IntPtr L, ZalnoRel.MExlusionStates arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is a Lua stack index. The result tells whether the value there can be read as
	/// MExlusionStates, and that decision is left entirely to TypeChecker.CheckEnumType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
    {
		return TypeChecker.CheckEnumType(typeof(ZalnoRel.MExlusionStates), L, pos);
	}
	/// <summary>
	/// Like each getter below, this ignores any arguments, pushes one fixed member and returns 1,
	/// the number of values left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_Not_Exist(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_Not_Exist);
		// Returning 1 matches the single Push above, because the count is how Lua knows how many
		// values on top of the stack are results.
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_None_State(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_None_State);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_Default_State(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_Default_State);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_A_InitiativeTransfigured(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_A_InitiativeTransfigured);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_B_GroundVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_B_GroundVehicle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_C_FlyVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_C_FlyVehicle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_D_SceneInteraction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_D_SceneInteraction);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_E_Photo(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_E_Photo);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_F_SingleAction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_F_SingleAction);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_G_Climb(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_G_Climb);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_H_Collection(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_H_Collection);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_I_PassiveTransfigured(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_I_PassiveTransfigured);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_J_TaskInteractive(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_J_TaskInteractive);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_K_NpcInteractive(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_K_NpcInteractive);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_L_PlayerInteractive(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_L_PlayerInteractive);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_M_GoFight(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_M_GoFight);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_N_PassiveGoFight(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_N_PassiveGoFight);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_O_UnrealDeath(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_O_UnrealDeath);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_P_ChangeLine(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_P_ChangeLine);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_Q_RidingFight(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_Q_RidingFight);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_R_WeatherAction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_R_WeatherAction);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_S_FishingAction(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_S_FishingAction);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_T_PublicVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_T_PublicVehicle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_U_BackToGuild(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_U_BackToGuild);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_V_CoupleGroundVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_V_CoupleGroundVehicle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_W_CoupleFlyVehicle(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_W_CoupleFlyVehicle);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_X_CoupleActionFragment(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_X_CoupleActionFragment);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_X_CoupleActionContinue(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_X_CoupleActionContinue);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_Z_ChatRoom(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_Z_ChatRoom);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AA_TransferProfession(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AA_TransferProfession);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AB_SpecialBuff(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AB_SpecialBuff);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AC_RunBusiness(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AC_RunBusiness);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AD_PathFinding(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AD_PathFinding);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AE_CarryItem(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AE_CarryItem);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AF_BuffStateMutex(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AF_BuffStateMutex);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AG_Spectator(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AG_Spectator);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AH_Dance(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AH_Dance);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AI_Detached(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AI_Detached);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AJ_Singing(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AJ_Singing);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AK_WildDance(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AK_WildDance);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_AQ_AutoCollect(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_AQ_AutoCollect);
		return 1;
	}
	/// <summary>
	/// State_Last is pushed like any other member. Its numeric value comes from the enum
	/// declaration, not from this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State_Last(IntPtr L)
	{
		ToLua.Push(L, ZalnoRel.MExlusionStates.State_Last);
		return 1;
	}
	/// <summary>
	/// Converts a Lua number into MExlusionStates so Lua code can turn stored or received integers
	/// back into typed values. Only slot 1 is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A missing or non-numeric argument reads as 0, and fractional input is truncated toward
		// zero, so 2.99 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast keeps any integer, so 500 yields an MExlusionStates holding 500 whether or not
		// a named member has that value. The getters are the way to obtain named members.
		ZalnoRel.MExlusionStates o = (ZalnoRel.MExlusionStates)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
