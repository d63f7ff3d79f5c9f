/*
 * Handles the reply to entering a scene, restoring the player's scene state on a normal entry or a
 * reconnect. On error it logs the code; only for the specific enter-scene failure does it also run
 * the Lua switch-failed handler. On success it starts MTss sending, tags crash reports with the
 * scene id, sets the entry position and facing, and tells the scene the reply arrived. It then
 * rebuilds the player's dungeon state: revive and death counts, start time, death cooldown, guide,
 * floor and camp scores. A timeout asks the scene to resend the request.
 */
using TALNEVEX;
using LitJson;
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    class Process_RpcC2G_DoEnterScene
    {
        public static void OnReply(DoEnterSceneArg oArg, DoEnterSceneRes oRes)
        {
            if (oRes.Errorcode != ErrorCode.ErrSuccess)
            {
                MDebug.singleton.AddErrorLogF("DoEnterSceneError, code={0}", oRes.Errorcode);
                if (ErrorCode.ErrDoEnterSceneFail == oRes.Errorcode)
                {
                    MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnSwitchSceneFailed");
                }
            }
            else
            {
                
                MTss.OnStartSend();

                JsonData json = new JsonData();
                // The crash report scene is a small JSON object, so scene 5 gives {"sceneid":5}.
                json["sceneid"] = (int)oArg.Sceneid;
                MCrashReport.SetScene(json.ToJson());
                
                // Without role info, no position or player state is restored, but others in view
                // still are.
                if (oRes.GameRoleInfo != null)
                {
                    MPlayerInfo.singleton.SetPosEnterScene(oRes.GameRoleInfo.Pos.X, oRes.GameRoleInfo.Pos.Y, oRes.GameRoleInfo.Pos.Z, oRes.GameRoleInfo.Face);
                    MScene.singleton.OnReceivedDoEnterScene();

                    // Restoring player data needs the local player entity. Without it, only the
                    // position and the scene notification are applied.
                    if (MEntityMgr.singleton.PlayerEntity != null)
                    {
                        Process_PtcG2C_ReconnectSyncNotify.ReconnnectPlayerInfo(oRes.GameRoleInfo);
                        MPlayer player = MEntityMgr.singleton.PlayerEntity;
                        if (oRes.Dungeons != null)
                        {
                            player.ReviveNumber = oRes.Dungeons.ReviveNum;
                            // The self death count starts at the revive count and gains one if the
                            // player is dead now. For example, 2 revives while dead gives 3.
                            MPlayerInfo.singleton.PlayerDungeonsInfo.PlayerSelfDeadCount = (int)oRes.Dungeons.ReviveNum;
                            if (player.IsDead)
                            {
                                MPlayerInfo.singleton.PlayerDungeonsInfo.PlayerSelfDeadCount++;
                            }
                            long beginTime = (long)oRes.Dungeons.BeginTime;
                            // A zero begin time counts as unset, and the current server UTC second
                            // is used instead.
                            player.DungeonsBegainTime = beginTime > 0 ? beginTime : MServerTimeMgr.singleton.UtcSeconds;
                            // A zero last death time means no death event is fired.
                            if (oRes.Dungeons.LastDeadTime != 0)
                            {
                                MDeadEventArgs args = MEventPool<MDeadEventArgs>.GetEvent();
                                args.deadType = DeadType.AlreadyDead;
                                // The cooldown is seconds since the last death plus one. A death
                                // at 1000 seen at 1012 gives 13.
                                args.coolDown =(int)( MServerTimeMgr.singleton.UtcSeconds - (long)oRes.Dungeons.LastDeadTime) + 1;
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_Dead, player, args);
                            }
                            if(oRes.Dungeons.Guide!=null)
                            {
                                MGuideEventArgs args = MEventPool<MGuideEventArgs>.GetEvent();
                                args.position = oRes.Dungeons.Guide;
                                MEventMgr.singleton.FireEvent(MEventType.MEvent_Guide, player, args);
                            }
                            if (oRes.Dungeons.PlatformReconnect != null)
                            {
                                // Camp death counts are the configured total points minus each
                                // camp's remaining points. A total of 100 with 70 and 85 remaining
                                // gives 30 and 15. A missing config reads as 0, which makes the
                                // counts zero or negative.
                                int totalCount = MGlobalConfig.singleton.GetInt("ArenaFactionPoints", 0);
                                MPlayerInfo.singleton.PlayerDungeonsInfo.PlayerCampDeadCount = totalCount - (int)oRes.Dungeons.PlatformReconnect.Camp1RemainPoints;
                                MPlayerInfo.singleton.PlayerDungeonsInfo.EnemyCampDeadCount = totalCount - (int)oRes.Dungeons.PlatformReconnect.Camp2RemainPoints;
                                if (null != oRes.Dungeons.PlatformReconnect.LeftLifeCounter)
                                {
                                    Dictionary<ulong, int> LeftLifeCounter = MPlayerInfo.singleton.PlayerDungeonsInfo.LeftLifeCounter;
                                    // The dictionary is cleared first so it holds only the
                                    // server's entries. Dictionary.Add throws if the packet
                                    // repeats a key.
                                    LeftLifeCounter.Clear();
                                    foreach (var info in oRes.Dungeons.PlatformReconnect.LeftLifeCounter)
                                    {
                                        LeftLifeCounter.Add(info.First, info.Second);
                                    }
                                }
                                // The floor from the reconnect data wins. The separate platform
                                // floor is used only when the reconnect data is absent.
                                MEntityMgr.singleton.PlayerEntity.AttrRole.Floor = oRes.Dungeons.PlatformReconnect.Floor;
                            }
                            else if (oRes.Platform != null)
                            {
                                MEntityMgr.singleton.PlayerEntity.AttrRole.Floor = oRes.Platform.Floor;
                            }

                            // Arena data runs after the platform block, so when both are present,
                            // the arena counts overwrite the platform counts.
                            if(null!=oRes.Dungeons.ArenaReconnect)
                            {
                                // The counts are crossed: the player's camp death count is camp
                                // 2's kills, and the enemy camp's is camp 1's kills.
                                MPlayerInfo.singleton.PlayerDungeonsInfo.PlayerCampDeadCount = (int)oRes.Dungeons.ArenaReconnect.Camp2KillNums;
                                MPlayerInfo.singleton.PlayerDungeonsInfo.EnemyCampDeadCount = (int)oRes.Dungeons.ArenaReconnect.Camp1KillNums;
                            }
                        }
                        else
                        {
                            // Without dungeon data, the dungeon start time falls back to the
                            // current server second.
                            player.DungeonsBegainTime = MServerTimeMgr.singleton.UtcSeconds;
                        }
                    }
                }
                // This runs on every successful reply, even when there is no role info or player
                // entity.
                Process_PtcG2C_ReconnectSyncNotify.ReconnectOthersInView(oRes.OthersInView);
            }
        }

        public static void OnTimeout(DoEnterSceneArg oArg)
        {
            // A timeout makes the scene resend the enter-scene request.
            MScene.singleton.ResendDoEnterScene();
        }
    }
}
