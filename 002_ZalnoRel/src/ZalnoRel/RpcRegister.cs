/*
 * Keeps the table from RPC protocol id to C# RPC type, separate from PtcRegister's table of
 * one-way messages. RegistRpc loads a fixed list, GetTypeByProtoId looks up an id and returns null
 * when it is absent, and UnRegistRpc empties the table. After clearing, every lookup misses until
 * RegistRpc runs again.
 */
namespace ZalnoRel
{
using System;
using TALNEVEX;
using System.Collections.Generic;



/// <summary>
/// rpc注册类
/// </summary>
internal class RpcRegister
{
	/// <summary>
	/// Static and shared; 71 is only an initial capacity. Nothing locks the table, and Dictionary
	/// does not support writes concurrent with reads, so register and clear only when no lookup can
	/// overlap.
	/// </summary>
	static private Dictionary<UInt32, Type> _RpcDict = new Dictionary<UInt32, Type>(71);
	/// <summary>
	/// Ids registered only in PtcRegister, such as 1195623669 for PtcG2C_CommondataNtf, return null
	/// here.
	/// </summary>
	static public Type GetTypeByProtoId(uint protoId)
	{
		Type ret = null;
		bool r = _RpcDict.TryGetValue(protoId, out ret);
		if (r)
		{
			return ret;
		}
		return null;
	}
	/// <summary>
	/// A second call without UnRegistRpc throws ArgumentException at the first Add, since
	/// Dictionary.Add rejects an existing key. A repeated key inside the list would throw partway
	/// through and leave the table half filled.
	/// </summary>
	static public void RegistRpc()
	{
		// 1128734424 is 0x43471ED8 written in decimal, the value
		// RpcC2G_SetClientCommonDataRpc.GetProtocolId returns, so GetTypeByProtoId(1128734424)
		// yields that type. Each new entry needs the same match between key and id.
		_RpcDict.Add(1128734424u, typeof(RpcC2G_SetClientCommonDataRpc));
		_RpcDict.Add(1129592379u, typeof(RpcC2T_SyncTime));
		_RpcDict.Add(1128914367u, typeof(RpcC2I_QueryGateIP));
		_RpcDict.Add(1129717237u, typeof(RpcC2V_GetVersion));
		_RpcDict.Add(1129725812u, typeof(RpcC2V_RpcC2V_GetVersionTest));
		_RpcDict.Add(1129625954u, typeof(RpcC2T_ClientLoginRequest));
		_RpcDict.Add(1129232997u, typeof(RpcC2N_CreateRoleNew));
		_RpcDict.Add(1129200538u, typeof(RpcC2N_SelectRole));
		_RpcDict.Add(1128751841u, typeof(RpcC2G_DoEnterScene));
		_RpcDict.Add(1129176068u, typeof(RpcC2M_LeaveTeam));
		_RpcDict.Add(1129152922u, typeof(RpcC2M_GetTeamInfo));
		_RpcDict.Add(1128767096u, typeof(RpcC2G_SkillPoint));
		_RpcDict.Add(1128745327u, typeof(RpcC2G_SkillSlot));
		_RpcDict.Add(1128747757u, typeof(RpcC2G_SingingRequest));
		_RpcDict.Add(1128773760u, typeof(RpcC2G_UseItem));
		_RpcDict.Add(1128758728u, typeof(RpcC2G_RoleRevive));
		_RpcDict.Add(1128758615u, typeof(RpcC2G_WearFashion));
		_RpcDict.Add(1128748650u, typeof(RpcC2G_PickUpItem));
		_RpcDict.Add(1129129747u, typeof(RpcC2M_CreateArenaPvpCustom));
		_RpcDict.Add(1129171555u, typeof(RpcC2M_ActiveJoinArenaRoom));
		_RpcDict.Add(1129140477u, typeof(RpcC2M_ShowArenaRoomList));
		_RpcDict.Add(1129177531u, typeof(RpcC2M_ChangeArenaRoomCondition));
		_RpcDict.Add(1129136198u, typeof(RpcC2M_GetMVPInfo));
		_RpcDict.Add(1129128194u, typeof(RpcC2M_GetMVPRankInfo));
		_RpcDict.Add(1128775996u, typeof(RpcC2G_WearOrnament));
		_RpcDict.Add(1128788792u, typeof(RpcC2G_ChangeHair));
		_RpcDict.Add(1128778976u, typeof(RpcC2G_TaskReport));
		_RpcDict.Add(1129629483u, typeof(RpcC2T_Reconnect));
		_RpcDict.Add(1128771248u, typeof(RpcC2G_TakeVehicle));
		_RpcDict.Add(1128757361u, typeof(RpcC2G_TaskGiveup));
		_RpcDict.Add(1128743042u, typeof(RpcC2G_EasyNavigate));
		_RpcDict.Add(1128755414u, typeof(RpcC2G_TaskTrackGotoDungeon));
		_RpcDict.Add(1128787288u, typeof(RpcC2G_EnterSceneWall));
		_RpcDict.Add(1128784825u, typeof(RpcC2G_SingleCookingStart));
		_RpcDict.Add(1128778949u, typeof(RpcC2G_SingleCookingFinish));
		_RpcDict.Add(1128749877u, typeof(RpcC2G_RideCommonVehicle));
		_RpcDict.Add(1128760287u, typeof(RpcC2G_GetCountInfo));
		_RpcDict.Add(1128782291u, typeof(RpcC2G_CollectRequest));
		_RpcDict.Add(1128766932u, typeof(RpcC2G_StopState));
		// Every key in this list begins with 1128 or 1129, unlike the ranges used in PtcRegister.
		_RpcDict.Add(1129171225u, typeof(RpcC2M_GuildCreate));
		_RpcDict.Add(1129131812u, typeof(RpcC2M_GuildGetInfo));
		_RpcDict.Add(1129122180u, typeof(RpcC2M_GuildGetList));
		_RpcDict.Add(1129123552u, typeof(RpcC2M_GuildApply));
		_RpcDict.Add(1129149358u, typeof(RpcC2M_GuildDeclarationChange));
		_RpcDict.Add(1129137999u, typeof(RpcC2M_GuildAnnounceChange));
		_RpcDict.Add(1129159214u, typeof(RpcC2M_GuildChangePermission));
		_RpcDict.Add(1129121848u, typeof(RpcC2M_GuildGetApplicationList));
		_RpcDict.Add(1129151561u, typeof(RpcC2M_GuildApplyReplay));
		_RpcDict.Add(1129137729u, typeof(RpcC2M_GuildAutoApprovalApply));
		_RpcDict.Add(1129171992u, typeof(RpcC2M_GuildIconChange));
		_RpcDict.Add(1129226137u, typeof(RpcC2N_GetStaticSceneLine));
		_RpcDict.Add(1129224998u, typeof(RpcC2N_ChangeSceneLine));
		_RpcDict.Add(1128744501u, typeof(RpcC2G_GetServerLevelBonusInfo));
		_RpcDict.Add(1128731554u, typeof(RpcC2G_LifeSkillFishing));
		_RpcDict.Add(1129137018u, typeof(RpcC2M_GuildDinnerViewMenu));
		_RpcDict.Add(1128733593u, typeof(RpcC2G_GuildDinnerTaskAccept));
		_RpcDict.Add(1128727662u, typeof(RpcC2G_GuildDinnerGetDishNPCState));
		_RpcDict.Add(1128742237u, typeof(RpcC2G_GuildDinnerEatDish));
		_RpcDict.Add(1128767828u, typeof(RpcC2G_GuildDinnerGetCookingNPCState));
		_RpcDict.Add(1128785612u, typeof(RpcC2G_CancelTransfigureRequest));
		_RpcDict.Add(1128749631u, typeof(RpcC2G_DoubleActiveEnter));
		_RpcDict.Add(1128750544u, typeof(RpcC2G_EnterSceneTriggerObject));
		_RpcDict.Add(1128779497u, typeof(RpcC2G_CancelBuff));
		_RpcDict.Add(1128779462u, typeof(RpcC2G_PickUpDropBuff));
		_RpcDict.Add(1128767831u, typeof(RpcC2G_EnterTriggerFishpond));
		_RpcDict.Add(1128762972u, typeof(RpcC2G_AttrRaisedChoose));
		_RpcDict.Add(1128739161u, typeof(RpcC2G_UseReviveItemRequest));
		_RpcDict.Add(1128774358u, typeof(RpcC2G_RunRoulette));
		_RpcDict.Add(1128757208u, typeof(RpcC2G_FindElf));
		_RpcDict.Add(1128752545u, typeof(RpcC2G_SetLoopDanceGroup));
		_RpcDict.Add(1128783061u, typeof(RpcC2G_TakeBattleVehicle));
		_RpcDict.Add(1128746137u, typeof(RpcC2G_CutSceneTeleport));
	}
	static public void UnRegistRpc()
	{
		// Clear keeps the allocated capacity, so a later RegistRpc refills the table without
		// growing it.
		_RpcDict.Clear();
	}
}
}
