/*
 * Applies incremental arena room changes on top of the state kept by the brief-info handler,
 * reading and writing its static play mode, player group and role-to-group map. A switch to
 * random-shuffle or unknown mode resets that state. A camp change is tracked only in
 * custom-optional mode and recolours name plates green for the player's group and yellow for
 * others. A member who leaves is removed from the map; the other handled sync types do nothing.
 */
using System;
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;
using MoonSerializable.HUDMesh;

namespace ZalnoRel
{
	// Token: 0x02001D40 RID: 7488
	internal class Process_PtcM2C_ArenaRoomStateNtf
	{
		// Token: 0x06004DC6 RID: 19910 RVA: 0x00224FF4 File Offset: 0x002231F4
		public static void Process(PtcM2C_ArenaRoomStateNtf roPtc)
		{
			ArenaSyncType type = roPtc.Data.Type;
			// fightGroups is the shared dictionary itself, so writes through it update the shared
			// state. playerGroup is only a local copy and has to be written back explicitly.
			Dictionary<ulong, int> fightGroups = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.fightGroupDict;
			ArenaRoomPlayMode playMode = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayMode;
			int playerGroup = Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup;
			switch (type)
			{
			case ArenaSyncType.KArenaSyncTypeChangePlayMode:
			{
				ArenaRoomPlayMode newMode = roPtc.Data.ModeInfo.NewMode;
				if (newMode == ArenaRoomPlayMode.RandomShuffle || newMode == ArenaRoomPlayMode.UnknownRoomode)
				{
					Process_PtcM2C_SyncArenaRoomBriefInfoNtf.OnRandomPlayMode();
				}
				break;
			}
			case ArenaSyncType.KArenaSyncTypeMemberCanInvite:
				break;
			case ArenaSyncType.KArenaSyncTypeChangeOwner:
				break;
			case ArenaSyncType.KArenaSyncTypeChangeCamp:
			{
				ulong roleId = roPtc.Data.CampInfo.RoleId;
				int newCamp = (int)roPtc.Data.CampInfo.NewCamp;
				if (ArenaRoomPlayMode.CustomOptional == playMode)
				{
					// When the local player changes camp, every tracked member's colour depends on
					// the new group, so all of them are recoloured. The break then leaves the
					// switch and skips the single-entity update below.
					if (roleId == MSingleton<MPlayerInfo>.singleton.UID)
					{
						playerGroup = newCamp;
						fightGroups[roleId] = playerGroup;
						Process_PtcM2C_SyncArenaRoomBriefInfoNtf.PlayerGroup = playerGroup;
						using (Dictionary<ulong, int>.Enumerator enumerator = fightGroups.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								KeyValuePair<ulong, int> keyValuePair = enumerator.Current;
								MEntity entity = MSingleton<MEntityMgr>.singleton.GetEntity(keyValuePair.Key, true);
								if (entity == null)
								{
									continue;
								}
								MBaseHUDColorInfoEventArgs event2 = MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
								bool isOwnGroup = keyValuePair.Value == playerGroup;
								event2.info.nameColor = ((!isOwnGroup) ? ENameColorEnum.yellow : ENameColorEnum.green);
								event2.info.spriteColor = ((!isOwnGroup) ? MSpriteName.Group_ZhenYing2 : MSpriteName.Group_ZhenYing1);
								MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CAMP_Change, entity, event2);
							}
							break;
						}
					}
					// For another role, only its entry changes and only that entity is recoloured
					// against the unchanged player group. For example, with the player in group 1,
					// a role moving to group 2 turns yellow.
					fightGroups[roleId] = newCamp;
					MEntity entity2 = MSingleton<MEntityMgr>.singleton.GetEntity(roleId, true);
					if (entity2 == null)
					{
						break;
					}
					MBaseHUDColorInfoEventArgs event3 = MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
					bool newCampIsOwnGroup = newCamp == playerGroup;
					event3.info.nameColor = ((!newCampIsOwnGroup) ? ENameColorEnum.yellow : ENameColorEnum.green);
					event3.info.spriteColor = ((!newCampIsOwnGroup) ? MSpriteName.Group_ZhenYing2 : MSpriteName.Group_ZhenYing1);
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CAMP_Change, entity2, event3);
				}
				break;
			}
			case ArenaSyncType.KArenaSyncTypeMemberLeave:
			{
				ulong roleId2 = roPtc.Data.LeaveInfo.RoleId;
				if (fightGroups.ContainsKey(roleId2))
				{
					fightGroups.Remove(roleId2);
				}
				break;
			}
			default:
				return;
			}
		}
	}
}
