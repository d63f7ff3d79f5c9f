/*
 * Holds the client's arena room state in static fields shared with the room-state handler and
 * rebuilds that state from a full brief-info packet. In custom-optional mode the role-to-group map
 * is rebuilt from the member list. During the arena pre-stage, each loaded member's name plate is
 * then coloured by whether it shares the local player's group. Any other mode resets everything to
 * neutral colours. Every packet ends by turning the scene trigger's effect on or off for the new
 * mode, and GetColorInfoInPrePvp gives the same colours on demand for a single uid.
 */
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;
using MoonSerializable.HUDMesh;

namespace ZalnoRel
{
	// Token: 0x02001D41 RID: 7489
	internal class Process_PtcM2C_SyncArenaRoomBriefInfoNtf
	{
		// Token: 0x06004DCC RID: 19916 RVA: 0x002251F8 File Offset: 0x002233F8
		public static void Process(PtcM2C_SyncArenaRoomBriefInfoNtf roPtc)
		{
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayMode = roPtc.Data.PlayMode;
			if (ArenaRoomPlayMode.CustomOptional == Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayMode)
			{
				// Clearing before the rebuild drops members who are no longer in the packet.
				Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict.Clear();
				// This first pass finds the local player's group before any colour is compared;
				// with one pass, members listed before the player would be coloured against a
				// stale group. If the player is not in the list, PlayerGroup keeps its previous
				// value.
				using (IEnumerator<ScenePartFightGroup> enumerator = roPtc.Data.CustomRoom.Member.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ScenePartFightGroup info = enumerator.Current;
						if (info.RoleId == MSingleton<MPlayerInfo>.singleton.UID)
						{
							Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup = (int)info.FightGroup;
							break;
						}
					}
				}
				using (IEnumerator<ScenePartFightGroup> enumerator = roPtc.Data.CustomRoom.Member.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ScenePartFightGroup info2 = enumerator.Current;
						int fightGroup = (int)info2.FightGroup;
						Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict[info2.RoleId] = fightGroup;
						MStage currentStage = MSingleton<MStageMgr>.singleton.CurrentStage;
						if (currentStage.Stage == EMStage.ArenaPre)
						{
							MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(info2.RoleId, true);
							if (entity != null)
							{
								MBaseHUDColorInfoEventArgs @event = MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
								bool isOwnGroup = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup == fightGroup;
								@event.info.nameColor = ((!isOwnGroup) ? ENameColorEnum.yellow : ENameColorEnum.green);
								@event.info.spriteColor = ((!isOwnGroup) ? MSpriteName.Group_ZhenYing2 : MSpriteName.Group_ZhenYing1);
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CAMP_Change, entity, @event);
							}
						}
					}
				}
			}
			else
			{
				Process_PtcM2C_SyncArenaRoomBriefInfoNtf.OnRandomPlayMode();
			}
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.UpdateFx();
		}

		// Token: 0x06004DCD RID: 19917 RVA: 0x00225418 File Offset: 0x00223618
		public static void OnRandomPlayMode()
		{
			// During the arena pre-stage, every tracked member is reset to a white name and the
			// first group sprite. The map is then emptied and PlayerGroup set to -1 whatever the
			// stage.
			MStage currentStage = MSingleton<MStageMgr>.singleton.CurrentStage;
			foreach (KeyValuePair<ulong, int> keyValuePair in Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict)
			{
				if (currentStage.Stage == EMStage.ArenaPre)
				{
					MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(keyValuePair.Key, true);
					if (entity != null)
					{
						MBaseHUDColorInfoEventArgs @event = MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
						@event.info.nameColor = ENameColorEnum.white;
						@event.info.spriteColor = MSpriteName.Group_ZhenYing1;
						MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CAMP_Change, entity, @event);
					}
				}
			}
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict.Clear();
			Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup = -1;
		}

		// Token: 0x06004DCE RID: 19918 RVA: 0x002254FE File Offset: 0x002236FE
		public static bool IsShowEffect()
		{
			return ArenaRoomPlayMode.CustomOptional == Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayMode;
		}

		// Token: 0x06004DCF RID: 19919 RVA: 0x00225512 File Offset: 0x00223712
		public static void UpdateFx()
		{
			// The effect is shown only in custom-optional mode, and nothing happens when Trigger
			// fails the Valide check.
			if (MSceneObject.Valide(Process_PtcM2C_SyncArenaRoomBriefInfoNtf.Trigger))
			{
				Process_PtcM2C_SyncArenaRoomBriefInfoNtf.Trigger.IsShowEffect(Process_PtcM2C_SyncArenaRoomBriefInfoNtf.IsShowEffect());
			}
		}

		// Token: 0x06004DD0 RID: 19920 RVA: 0x00225530 File Offset: 0x00223730
		public static BaseHUDColorInfo GetColorInfoInPrePvp(ulong uid)
		{
			// Starts from the neutral white colours, which are returned unchanged in four cases:
			// there is no stage, the mode is not custom-optional, the stage is not the pre-stage,
			// or uid has no group entry.
			BaseHUDColorInfo result;
			result.nameColor = ENameColorEnum.white;
			result.spriteColor = MSpriteName.Group_ZhenYing1;
			MStage currentStage = MSingleton<MStageMgr>.singleton.CurrentStage;
			if (currentStage != null)
			{
				if (Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayMode == ArenaRoomPlayMode.CustomOptional && currentStage.Stage == EMStage.ArenaPre)
				{
					int fightGroup;
					if (Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict.TryGetValue(uid, out fightGroup))
					{
						bool isOwnGroup = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup == fightGroup;
						result.nameColor = ((!isOwnGroup) ? ENameColorEnum.yellow : ENameColorEnum.green);
						result.spriteColor = ((!isOwnGroup) ? MSpriteName.Group_ZhenYing2 : MSpriteName.Group_ZhenYing1);
					}
				}
			}
			return result;
		}

		// Token: 0x04002DA8 RID: 11688
		public static MSceneTriggerObject Trigger;

		// Token: 0x04002DA9 RID: 11689
		public static ArenaRoomPlayMode PlayMode = ArenaRoomPlayMode.UnknownRoomode;

		// Token: 0x04002DAA RID: 11690
		public static Dictionary<ulong, int> fightGroupDict = new Dictionary<ulong, int>();

		// Token: 0x04002DAB RID: 11691
		public static int PlayerGroup = -1;
	}
}
