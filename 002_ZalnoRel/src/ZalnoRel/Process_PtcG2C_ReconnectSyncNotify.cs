/*
 * Restores client state from the server's sync packet after a reconnect. Process first rebuilds
 * the local player through ReconnnectPlayerInfo: position, transfiguration, battle vehicle, buffs,
 * carried item, skill cooldowns, fishing and scene lighting. It then applies dungeon data, which
 * covers revive count, start time, death timer, guide and lightmap. Last, it either resends the
 * scene-enter request while a scene switch waits on the server, or replaces all other visible
 * units through ReconnectOthersInView. Most state reaches other systems as MEventMgr events fired
 * on the player entity, each with args taken from MEventPool.
 */
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    class Process_PtcG2C_ReconnectSyncNotify
    {
        static public void ReconnnectPlayerInfo(GameRoleReconnectInfo gameRoleInfo)
        {
            // Without a player entity nothing is restored. Several steps clear old state before
            // rebuilding it, so their order must be kept.
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player != null)
            {
                if (gameRoleInfo.Pos != null)
                {
                    // Both the server and displayed positions are set to the synced point, so the
                    // player snaps there. A null Pos keeps the current position.
                    player.ServerPos = Ptr2TALNEVEX.PtrToVector3(gameRoleInfo.Pos);
                    player.Position = player.ServerPos;
                }
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ActiveNavigation, player, null);
                // The player is made movable again and no longer marked as waiting for the server.
                player.IsMovable = true;
                player.IsWaitingForServer = false;

                // Transfigure runs only when the synced form differs from the current
                // TransfigureID, so an unchanged form is not reapplied.
                if (gameRoleInfo.TransfigureId != player.AttrComp.TransfigureID)
                {
                    player.TransfigureComp.Transfigure(gameRoleInfo.TransfigureId);
                }

                MRideBattleVehicleEventArgs mRideBattleVehicleEventArgs = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                mRideBattleVehicleEventArgs.vehicleID = gameRoleInfo.BattleVehicleId;
                // A vehicle id of 0 or less means not riding. For example, id 0 sends isRide false
                // and id 15 sends isRide true. The event fires in both cases, so an old mount
                // state is replaced either way.
                mRideBattleVehicleEventArgs.isRide = mRideBattleVehicleEventArgs.vehicleID > 0;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, player, mRideBattleVehicleEventArgs);

                player.AttrComp.FightGroup = gameRoleInfo.FightGroup;

                // All buffs are cleared first, so the list below becomes the full set; without
                // this, buffs absent from the list would remain.
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Buff_ClearAll, player, null);

                if (gameRoleInfo.BuffList != null)
                {
                    for (int i = 0; i < gameRoleInfo.BuffList.Buff.Count; ++i)
                    {
                        ROBuffInfo info = gameRoleInfo.BuffList.Buff[i];
                        // Each buff is re-added with replaceUID 0 and playBeginFx false, so no
                        // start effect plays. Stack count, remaining time and total time come from
                        // the server.
                        MBuffInfoEventArgs bei = MEventPool<MBuffInfoEventArgs>.GetEvent();
                        bei.uid = info.BuffUuid;
                        bei.buffTableID = info.BuffId;
                        bei.replaceUID = 0;
                        bei.playBeginFx = false;
                        bei.appendCount = info.AppendCount;
                        bei.leftTime = info.LeftTime;
                        bei.totalTime = info.TotalTime;
                        bei.firerUID = info.FirerUuid;
                        if (info.RelatedEntityUuids != null) bei.relatedEntityUuids.AddRange(info.RelatedEntityUuids);
                        if (info.ExtraParams != null)
                        {
                            // Extra params are written into buffAttrDecision keyed by their Type.
                            foreach (ROBuffExtraParam param in info.ExtraParams)
                            {
                                int key = param.Type;
                                int value = param.Value;
                                bei.buffAttrDecision[key] = value;
                            }
                        }
                        MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BUFF, player, bei);
                    }
                }

                // With a carried item, special actions are stopped before the carry event fires.
                // With none, while the player is still carrying, a carry event with id 0 and state
                // 0 is sent instead.
                if (gameRoleInfo.CarryItem != null)
                {
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopSpecial, player, null);

                    MCarryItemChangeEventArgs mCarryItemChangeEventArgs = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
                    mCarryItemChangeEventArgs.carryItemId = gameRoleInfo.CarryItem.Id;
                    mCarryItemChangeEventArgs.state = gameRoleInfo.CarryItem.State;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CarryItem, player, mCarryItemChangeEventArgs);
                }
                else if (player.InCarrying)
                {
                    MCarryItemChangeEventArgs mCarryItemChangeEventArgs = MEventPool<MCarryItemChangeEventArgs>.GetEvent();
                    mCarryItemChangeEventArgs.carryItemId = 0;
                    mCarryItemChangeEventArgs.state = 0;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CarryItem, player, mCarryItemChangeEventArgs);
                }
                // Running skills are stopped before cooldowns are restored from the group list and
                // the per-skill list.
                player.Skill.StopAllSkill(true);

                if (gameRoleInfo.SkillGroupList != null)
                {
                    foreach (TALNEVEX.GameRoleSkillGroupInfo info in gameRoleInfo.SkillGroupList)
                    {
                        player.Skill.SetGroupCdByType(info.GroupId, info.GroupCd);
                    }
                }


                if (gameRoleInfo.SkillList != null)
                {
                    foreach (TALNEVEX.GameRoleSkillInfo info in gameRoleInfo.SkillList)
                    {
                        player.Skill.SetSkillCD(info.SkillId, info.Cd);
                    }
                }

                // QTE states are cleared whether or not a list arrives, so a null QteSkillList
                // leaves no QTE skills active.
                player.Skill.QteSkillMgr.ClearAllQteState();
                if (gameRoleInfo.QteSkillList != null)
                {
                    foreach (QteSkillSyncInfo info in gameRoleInfo.QteSkillList)
                    {
                        player.Skill.QteSkillMgr.OnChangeSkill(info.SkillId, info.SkillLv, info.OutdateTime, info.CooldownTime);
                    }
                }

                // Fishing data fires two events. The first carries the auto-fishing end time; the
                // second carries the pond centre, built from three coordinates, and its radius.
                if (gameRoleInfo.FishInfo != null)
                {
                    MAutoFishEventArgs mae = MEventPool<MAutoFishEventArgs>.GetEvent();
                    mae.autoFishEndTime = gameRoleInfo.FishInfo.AutoOneEndTime;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_AutoFishing, player, mae);

                    MSceneTriggerFishpondEventArgs mFishpondEvent = MEventPool<MSceneTriggerFishpondEventArgs>.GetEvent();
                    mFishpondEvent.waterCenter = new Vector3(gameRoleInfo.FishInfo.WaterCenterX, gameRoleInfo.FishInfo.WaterCenterY, gameRoleInfo.FishInfo.WaterCenterZ);
                    mFishpondEvent.waterRadius = gameRoleInfo.FishInfo.WaterRadius;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Fishpond, player, mFishpondEvent);
                }

                // Period and weather are reset to -1 first, so a packet without dungeon lightmap
                // data leaves both at -1.
                MSingleton<MScene>.singleton.PeriodType = -1;
                MSingleton<MScene>.singleton.WeatherType = -1;
                if (gameRoleInfo.DungeonData != null && gameRoleInfo.DungeonData.LightMapData != null)
                {
                    TALNEVEX.LightMapData lightData = gameRoleInfo.DungeonData.LightMapData;
                    MSingleton<MScene>.singleton.PeriodType = lightData.PeriodType;
                    MSingleton<MScene>.singleton.WeatherType = lightData.WeatherType;
                    // When period and weather are both 0, the scene-priority environment data is
                    // cleared. Any other pair sets it; for example, period 2 with weather 0 still
                    // sets it.
                    if (lightData.PeriodType == 0 && lightData.WeatherType == 0)
                    {
                        MEnvironWeatherGM.ClearClientDataByID(MSceneEnvoriment.MPriority.MI_Priority_Scene, true);
                    }
                    else
                    {
                        MEnvironWeatherGM.SetClientDataByType(MSceneEnvoriment.MPriority.MI_Priority_Scene, (MSceneEnvoriment.MPeriodType)lightData.PeriodType, (MSceneEnvoriment.MWeatherType)lightData.WeatherType, true);
                    }
                }
                // Lua is told to refresh the role attribute UI after all the state above has been
                // applied.
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_SHOW_ROLE_ATTR_CHANGE");
            }
        }

        static public void ReconnectOthersInView(RepeatedField<UnitAppearance> othersInView)
        {
            // A null list leaves the current server objects untouched.
            if (othersInView == null)
            {
                return;
            }
            //清除所有同步的实体同步信息
            MSingleton<MEntityMgr>.singleton.ClearServerObjects();
            Process_PtcG2C_UnitAppear.UnitAppear(othersInView);
        }

        public static void Process(PtcG2C_ReconnectSyncNotify roPtc)
        {
            // Player info is restored first; the dungeon block below reads the player entity again
            // and needs it non-null.
            if (roPtc.Data.GameRoleInfo != null)
            {
                ReconnnectPlayerInfo(roPtc.Data.GameRoleInfo);
            }

            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;

            if (roPtc.Data.Dungeons != null && player != null)
            {
                player.ReviveNumber = roPtc.Data.Dungeons.ReviveNum;

                // A BeginTime of 0 falls back to the current server UTC seconds.
                var curTime = (long)roPtc.Data.Dungeons.BeginTime;
                player.DungeonsBegainTime = curTime > 0 ? curTime : MSingleton<MServerTimeMgr>.singleton.UtcSeconds;


                // A nonzero LastDeadTime means the player is still dead. In that case an
                // AlreadyDead event fires with the seconds since death plus one.
                if (roPtc.Data.Dungeons.LastDeadTime != 0)
                {
                    MDeadEventArgs dead = MEventPool<MDeadEventArgs>.GetEvent();
                    dead.deadType = DeadType.AlreadyDead;
                    // Example: now 1000 and died at 990 gives a coolDown of 11. The difference is
                    // cast to int.
                    dead.coolDown = (int)(MSingleton<MServerTimeMgr>.singleton.UtcSeconds - (long)roPtc.Data.Dungeons.LastDeadTime + 1);
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Dead, player, dead);
                }

                if(roPtc.Data.Dungeons.Guide != null)
                {
                    MGuideEventArgs guideArgs = MEventPool<MGuideEventArgs>.GetEvent();
                    guideArgs.position = roPtc.Data.Dungeons.Guide;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Guide, player, guideArgs);
                }

                // The lightmap applies only once a scene is loaded (SceneID not 0), using the same
                // clear-or-set rule as in ReconnnectPlayerInfo.
                if (roPtc.Data.Dungeons.LightMap != null && MSingleton<MScene>.singleton.SceneID != 0)
                {
                    if (roPtc.Data.Dungeons.LightMap.PeriodType == 0 && roPtc.Data.Dungeons.LightMap.WeatherType == 0)
                    {
                        MEnvironWeatherGM.ClearClientDataByID(MSceneEnvoriment.MPriority.MI_Priority_Scene, true);
                    }
                    else
                    {
                        MEnvironWeatherGM.SetClientDataByType(MSceneEnvoriment.MPriority.MI_Priority_Scene, (MSceneEnvoriment.MPeriodType)roPtc.Data.Dungeons.LightMap.PeriodType, (MSceneEnvoriment.MWeatherType)roPtc.Data.Dungeons.LightMap.WeatherType, true);
                    }
                }
            }

            // While switching scenes and waiting for the server, the enter request is resent only
            // if the packet's scene matches the current SceneID, and other units are not rebuilt.
            // Otherwise the visible units are replaced.
            if (MSingleton<MStageMgr>.singleton.IsSwitchingScene && MSingleton<MScene>.singleton.IsWaitForServer)
            {
                if (roPtc.Data.SceneId == MSingleton<MScene>.singleton.SceneID)
                {
                    MSingleton<MScene>.singleton.ResendDoEnterScene();
                }
            }
            else
                ReconnectOthersInView(roPtc.Data.OthersInView);
        }
    }
}
