/*
 * Declares two int enums: one lists exclusion states with sentinel members at both ends, the other
 * lists result codes, and both start below zero.
 */
namespace ZalnoRel
{
    public enum MExlusionStates
    {
        /// <summary>
        /// Starting at -3 makes State_None_State -2 and State_Default_State -1, so
        /// State_A_InitiativeTransfigured is the first member at 0.
        /// </summary>
        State_Not_Exist = -3,

        State_None_State,

        State_Default_State,

        State_A_InitiativeTransfigured,

        State_B_GroundVehicle,

        State_C_FlyVehicle,

        State_D_SceneInteraction,

        State_E_Photo,

        State_F_SingleAction,

        State_G_Climb,

        State_H_Collection,

        State_I_PassiveTransfigured,

        State_J_TaskInteractive,

        State_K_NpcInteractive,

        State_L_PlayerInteractive,

        State_M_GoFight,

        State_N_PassiveGoFight,

        State_O_UnrealDeath,

        State_P_ChangeLine,

        State_Q_RidingFight,

        State_R_WeatherAction,

        State_S_FishingAction,

        State_T_PublicVehicle,

        State_U_BackToGuild,

        State_V_CoupleGroundVehicle,

        State_W_CoupleFlyVehicle,

        State_X_CoupleActionFragment,

        State_X_CoupleActionContinue,

        State_Z_ChatRoom,

        State_AA_TransferProfession,

        State_AB_SpecialBuff,

        State_AC_RunBusiness,

        State_AD_PathFinding,

        State_AE_CarryItem,

        State_AF_BuffStateMutex,

        State_AG_Spectator,

        State_AH_Dance,

        State_AI_Detached,

        State_AJ_Singing,

        State_AK_WildDance,
        State_AQ_AutoCollect,

        /// <summary>
        /// State_Last follows State_AQ_AutoCollect (37) and so equals 38, the count of members from
        /// State_A_InitiativeTransfigured through State_AQ_AutoCollect; adding a member before it
        /// raises that count.
        /// </summary>
        State_Last
    }
    public enum MExlusionStatesCode
    {
        /// <summary>
        /// NoExist is -1 and CanNotTrans 0, so the rest follow as NormalPss 1, OneLeaveOneEnter 2
        /// and ClientState 3.
        /// </summary>
        NoExist = -1,
        CanNotTrans = 0,
        NormalPss,
        OneLeaveOneEnter,
        ClientState
    }
}
