/*
 * Maps the protocol ids of one-way messages to their C# types in one static dictionary. RegistPtc
 * fills the table from a fixed list, GetTypeByProtoId answers lookups, and UnRegistPtc empties it,
 * so a lookup made before registration or after clearing finds nothing. RPC ids live in
 * RpcRegister's separate table and are not found here. Neither are send-only messages such as
 * PtcC2G_DanceReq, whose id 0x4347E3ED (1128784877) is not in the list.
 */
namespace ZalnoRel
{
using System;
using TALNEVEX;
using System.Collections.Generic;



/// <summary>
/// 非rpc注册类
/// </summary>
internal class PtcRegister
{
	/// <summary>
	/// The 123 is only a starting capacity, and the dictionary grows as entries are added. Nothing
	/// locks the table, and Dictionary does not support a write running alongside reads, so
	/// registering and clearing belong where no lookup can overlap them.
	/// </summary>
	static private Dictionary<UInt32, Type> _PtcDict = new Dictionary<UInt32, Type>(123);
	/// <summary>
	/// For example, 1195623669 yields typeof(PtcG2C_CommondataNtf), whose GetProtocolId returns the
	/// same value written as 0x4743C4F5.
	/// </summary>
	static public Type GetTypeByProtoId(uint protoId)
	{
		Type ret = null;
		// TryGetValue leaves ret null on a miss, so an unknown id gives null rather than an
		// exception.
		bool r = _PtcDict.TryGetValue(protoId, out ret);
		if (r)
		{
			return ret;
		}
		return null;
	}
	/// <summary>
	/// Not repeatable on its own: Dictionary.Add throws ArgumentException for an existing key, so a
	/// second call without UnRegistPtc in between fails at the first entry and leaves the table
	/// unchanged.
	/// </summary>
	static public void RegistPtc()
	{
		// Each key must equal, in decimal, the id the listed type returns from GetProtocolId;
		// otherwise GetTypeByProtoId misses that type under its real id. Keys must also be
		// distinct, because a duplicate Add throws partway through and leaves the table partly
		// filled.
		_PtcDict.Add(1195623669u, typeof(PtcG2C_CommondataNtf));
		_PtcDict.Add(1413709288u, typeof(PtcT2C_KeepAlivePingReq));
		_PtcDict.Add(1413686732u, typeof(PtcT2C_LoginChallenge));
		_PtcDict.Add(1413695882u, typeof(PtcT2C_ErrorNotify));
		_PtcDict.Add(1195637234u, typeof(PtcG2C_SelectRoleNtf));
		_PtcDict.Add(1195575234u, typeof(PtcG2C_EnterSceneNtf));
		_PtcDict.Add(1195628650u, typeof(PtcG2C_SyncStepNotify));
		_PtcDict.Add(1195609157u, typeof(PtcG2C_UnitAppear));
		_PtcDict.Add(1195609679u, typeof(PtcG2C_UnitDisappear));
		_PtcDict.Add(1195603965u, typeof(PtcG2C_LevelChangeNtf));
		_PtcDict.Add(1195608496u, typeof(PtcG2C_GSErrorNotify));
		_PtcDict.Add(1296257613u, typeof(PtcM2C_NewTeamMemberNtf));
		_PtcDict.Add(1296274472u, typeof(PtcM2C_LeaveTeamNtf));
		_PtcDict.Add(1296281627u, typeof(PtcM2C_CreateTeamNtf));
		_PtcDict.Add(1296290081u, typeof(PtcM2C_NewTeamInvatationNtf));
		_PtcDict.Add(1296247723u, typeof(PtcM2C_CaptainChangeNtf));
		_PtcDict.Add(1296278916u, typeof(PtcM2C_DismissTeamNtf));
		_PtcDict.Add(1296288652u, typeof(PtcM2C_KickTeamMemberNtf));
		_PtcDict.Add(1195600949u, typeof(PtcG2C_AttrUpdateNotify));
		_PtcDict.Add(1195619423u, typeof(PtcG2C_SyncBuffAddNotity));
		_PtcDict.Add(1195594419u, typeof(PtcG2C_SyncBuffRemoveNotify));
		_PtcDict.Add(1195619771u, typeof(PtcG2C_SyncSkillResultNotify));
		_PtcDict.Add(1296253748u, typeof(PtcM2C_AllMemberStatusNtf));
		_PtcDict.Add(1195573953u, typeof(PtcG2C_JobLevelChangeNtf));
		_PtcDict.Add(1195630403u, typeof(PtcG2C_ItemChangeNtf));
		_PtcDict.Add(1195589771u, typeof(PtcG2C_SyncPositionNotify));
		_PtcDict.Add(1195586841u, typeof(PtcG2C_SyncSkillEndNotify));
		_PtcDict.Add(1195597869u, typeof(PtcG2C_SyncUnit));
		_PtcDict.Add(1296281837u, typeof(PtcM2C_SyncArenaRoomBriefInfoNtf));
		_PtcDict.Add(1195579828u, typeof(PtcG2C_ShowTipToRole));
		_PtcDict.Add(1195585628u, typeof(PtcG2C_PickUpItemNtf));
		// Keys for types that share a name prefix share leading digits: PtcG2C types sit in 1195…,
		// PtcM2C in 1296…, PtcT2C in 1413… and PtcN2C in 1313…, which gives a quick check when
		// adding an entry.
		_PtcDict.Add(1313048034u, typeof(PtcN2C_CheckQueuingNtf));
		_PtcDict.Add(1195637941u, typeof(PtcG2C_MVPDeadNotify));
		_PtcDict.Add(1296249794u, typeof(PtcM2C_ChattingMsgNotify));
		_PtcDict.Add(1413741926u, typeof(PtcT2C_ChattingMsgNtf));
		_PtcDict.Add(1195602697u, typeof(PtcG2C_TransferProfession));
		_PtcDict.Add(1296294026u, typeof(PtcM2C_ArenaRoomStateNtf));
		_PtcDict.Add(1195586525u, typeof(PtcG2C_SyncBuffInfoNotify));
		_PtcDict.Add(1413723955u, typeof(PtcT2C_PushHornNtf));
		_PtcDict.Add(1195616830u, typeof(PtcG2C_ReconnectSyncNotify));
		_PtcDict.Add(1195624660u, typeof(PtcG2C_SyncBuffAddSkillNotity));
		_PtcDict.Add(1195577568u, typeof(PtcG2C_SyncBuffDataNotity));
		_PtcDict.Add(1195602084u, typeof(PtcG2C_OpenSystemInfoNtf));
		_PtcDict.Add(1195609131u, typeof(PtcG2C_MemberPosNtf));
		_PtcDict.Add(1195592559u, typeof(PtcG2C_SyncEnterWallNotity));
		_PtcDict.Add(1296237838u, typeof(PtcM2C_TeamApplicationNtf));
		_PtcDict.Add(1296283378u, typeof(PtcM2C_AskFollowNtf));
		_PtcDict.Add(1296298910u, typeof(PtcM2C_InviteToFollowCaptainNtf));
		_PtcDict.Add(1195601002u, typeof(PtcG2C_SyncTakePhotoStatus));
		_PtcDict.Add(1195615041u, typeof(PtcG2C_AskTakeVehicleNotify));
		_PtcDict.Add(1195596528u, typeof(PtcG2C_EasyPathNtf));
		_PtcDict.Add(1296286321u, typeof(PtcM2C_AskMemberEnterFBNtf));
		_PtcDict.Add(1296282990u, typeof(PtcM2C_SyncMemberReplyEnterFBNtf));
		_PtcDict.Add(1296275459u, typeof(PtcM2C_FailEnterFBNtf));
		_PtcDict.Add(1195573408u, typeof(PtcG2C_DungeonsResult));
		_PtcDict.Add(1195578442u, typeof(PtcG2C_NotifyDungeonsEncourage));
		_PtcDict.Add(1195580216u, typeof(PtcG2C_NewMenuOrderNtf));
		_PtcDict.Add(1195597975u, typeof(PtcG2C_RemoveMenuOrderNtf));
		_PtcDict.Add(1195631564u, typeof(PtcG2C_NotifyTowerRefresh));
		_PtcDict.Add(1195621523u, typeof(PtcG2C_SyncBuffUpdateNotify));
		_PtcDict.Add(1195629904u, typeof(PtcG2C_SyncWallStatusNotity));
		_PtcDict.Add(1195578635u, typeof(PtcG2C_CookDungeonNotRequireFoodPtc));
		// Entry order does not matter to Dictionary lookup, so a new entry may go anywhere in the
		// list.
		_PtcDict.Add(1195610205u, typeof(PtcG2C_CookDungeonTargetPtc));
		_PtcDict.Add(1195620734u, typeof(PtcG2C_OrderFinishPtc));
		_PtcDict.Add(1195615943u, typeof(PtcG2C_CarryThingPtc));
		_PtcDict.Add(1195593607u, typeof(PtcG2C_PutThingPtc));
		_PtcDict.Add(1195608853u, typeof(PtcG2C_ShowBubbleNotify));
		_PtcDict.Add(1195605591u, typeof(PtcG2C_HatredTargetNotify));
		_PtcDict.Add(1195633625u, typeof(PtcG2C_BodyChangeNtf));
		_PtcDict.Add(1195581110u, typeof(PtcG2C_EffectShow));
		_PtcDict.Add(1296265068u, typeof(PtcM2C_PairOverNtf));
		_PtcDict.Add(1195588959u, typeof(PtcG2C_CountInfoUpdateNotify));
		_PtcDict.Add(1195629424u, typeof(PtcG2C_DungeonsPrompt));
		_PtcDict.Add(1195623389u, typeof(PtcG2C_BossTimeline));
		_PtcDict.Add(1195592968u, typeof(PtcG2C_Guide));
		_PtcDict.Add(1195576203u, typeof(PtcG2C_GuideDisable));
		_PtcDict.Add(1195635458u, typeof(PtcG2C_SyncShowChatBubbleNotify));
		_PtcDict.Add(1195630433u, typeof(PtcG2C_RespLeaveSceneWall));
		_PtcDict.Add(1195628646u, typeof(PtcG2C_CollectAwardNtf));
		_PtcDict.Add(1296282961u, typeof(PtcM2C_BeginFollowNtf));
		_PtcDict.Add(1195634455u, typeof(PtcG2C_ModityWeatherTypeNtf));
		_PtcDict.Add(1296275872u, typeof(PtcM2C_MSErrorNotify));
		_PtcDict.Add(1195576816u, typeof(PtcG2C_LifeSkillNtf));
		_PtcDict.Add(1195634437u, typeof(PtcG2C_BagFullSendMailNtf));
		_PtcDict.Add(1195579382u, typeof(PtcG2C_LifeEquipNtf));
		_PtcDict.Add(1195597742u, typeof(PtcG2C_LifeSkillFishingUpperNtf));
		_PtcDict.Add(1296290165u, typeof(PtcM2C_TssSdkAntiDataNtf));
		_PtcDict.Add(1195611997u, typeof(PtcG2C_DoubleActiveEnded));
		_PtcDict.Add(1195589246u, typeof(PtcG2C_RoleWorldEventNotify));
		_PtcDict.Add(1195620986u, typeof(PtcG2C_ScreenFadeInOutNotify));
		_PtcDict.Add(1195605452u, typeof(PtcG2C_DungeonsSetMonsterNtf));
		_PtcDict.Add(1195592050u, typeof(PtcG2C_DoubleActionClipControlStart));
		_PtcDict.Add(1195601691u, typeof(PtcG2C_DoubleActionClipControlInterrupt));
		_PtcDict.Add(1195599685u, typeof(PtcG2C_ChangeLightMapNtf));
		_PtcDict.Add(1195580385u, typeof(PtcG2C_PVPBroadcastNtf));
		_PtcDict.Add(1195638405u, typeof(PtcG2C_SetSkillSlot));
		_PtcDict.Add(1296284088u, typeof(PtcM2C_AntiAddictionNtf));
		_PtcDict.Add(1195590994u, typeof(PtcG2C_EnterFishpondWater));
		_PtcDict.Add(1195594927u, typeof(PtcG2C_FastTeleportToClient));
		_PtcDict.Add(1195584500u, typeof(PtcG2C_AISyncVarListNtf));
		_PtcDict.Add(1195616374u, typeof(PtcG2C_AIStartCommandScript));
		_PtcDict.Add(1195608859u, typeof(PtcG2C_AttrRaisedNotify));
		_PtcDict.Add(1195590995u, typeof(PtcG2C_TriggerResetNtf));
		_PtcDict.Add(1195636190u, typeof(PtcG2C_MazeDungeonsMapNtf));
		_PtcDict.Add(1195575463u, typeof(PtcG2C_MazeDungeonsIncreaseMapNtf));
		_PtcDict.Add(1313026791u, typeof(PtcN2C_SwitchSceneFail));
		_PtcDict.Add(1195610818u, typeof(PtcG2C_MazeEndSyncNtf));
		_PtcDict.Add(1195588703u, typeof(PtcG2C_RunRouletteNtf));
		_PtcDict.Add(1195620950u, typeof(PtcG2C_DiscoverYahhNtf));
		_PtcDict.Add(1195604391u, typeof(PtcG2C_PlayAnimWithoutChangeStatePtc));
		_PtcDict.Add(1296261825u, typeof(PtcM2C_SceneInfluenceUpdate));
		_PtcDict.Add(1296255766u, typeof(PtcM2C_AllSceneInfluenceNtf));
		_PtcDict.Add(1195614752u, typeof(PtcG2C_DynamicDisplayNpcNtf));
		_PtcDict.Add(1195637863u, typeof(PtcG2C_DynamicDisplayNpcUpdate));
		_PtcDict.Add(1195603048u, typeof(PtcG2C_SwichSceneBGMNTF));
		_PtcDict.Add(1195586264u, typeof(PtcG2C_BagLoadUnlockNtf));
		_PtcDict.Add(1195626031u, typeof(PtcG2C_SceneTriggerGroupCtlImplClient));
		_PtcDict.Add(1195603978u, typeof(PtcG2C_TableHashTimeNotify));
		_PtcDict.Add(1195604159u, typeof(PtcG2C_TriggerResultToClientGroup));
		_PtcDict.Add(1195591634u, typeof(PtcG2C_BroadcastPassCutScene));
		_PtcDict.Add(1195599645u, typeof(PtcG2C_DPSInfoNtf));
		_PtcDict.Add(1195599011u, typeof(PtcG2C_ShowErrorCode));
		_PtcDict.Add(1195591087u, typeof(PtcG2C_SwitchSkyBox));
		_PtcDict.Add(1195631720u, typeof(PtcG2C_SyncMonsterTreasure));
	}
	static public void UnRegistPtc()
	{
		// Clear keeps the allocated capacity, so a later RegistPtc refills the table without
		// growing it. Until that happens every lookup returns null.
		_PtcDict.Clear();
	}
}
}
