/*
 * Plays a two-person action between the player and an NPC in view. HandleCommand only hands the
 * action closure to the Lua PreCheckOperateLegalArg together with the NPC-interactive state. The
 * closure looks up the action row, checks state exclusion and finds the NPC. It then moves the
 * player to the NPC within the row's ActiveDistance and fires the double-action event to both
 * entities. The command finishes only when the passive side reports success; every failure path
 * quits the block with true.
 */
using MoonCommonLib;
using System;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("动作id", typeof(int))]//param  0
    [CommandArgsAttribute("npcid", typeof(int), 1)]//param  1
    public class NpcCoupleActionCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            Action triggerDountleAction = ()=>
            {
                var doubleActionClipArgs = MEventPool<MDoubleActionClipArgs>.GetEvent();

                var actionId = Convert.ToInt32(Args[0].Value);
                var actionRow = ShowActionTable.singleton.GetByID(actionId);
                if (actionRow == null)
                {
                    MDebug.singleton.AddErrorLog($"找不到指定动作：Id为{actionId}");
                    Block.Quit(true);
                    return;
                }

                // If the state change is refused, the block quits.
                if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_K_NpcInteractive, true, false))
                {
                    Block.Quit(true);
                    return;
                }
                
                doubleActionClipArgs.index = actionId;
                doubleActionClipArgs.drivinguuid = MSingleton<MEntityMgr>.singleton.PlayerEntity.UID;
                doubleActionClipArgs.usedInClientOnly = true;
                var npcid = Convert.ToInt32(Args[1].Value);
                var passiveEntity = MSingleton<MNpcMgr>.singleton.FindNpcInViewport(npcid);
                if (passiveEntity == null)
                {
                    MDebug.singleton.AddErrorLog($"视野内找不到剧本npc Id = {npcid}");
                    Block.Quit(true);
                    return;
                }
                
                doubleActionClipArgs.passiveuuid = passiveEntity.UID;
                // The second lambda is GotoNpc's failure path and quits the block; the row's
                // ActiveDistance is passed last.
                MTransferMgr.singleton.GotoNpc(MScene.singleton.SceneID, (uint)npcid, () =>
                {
                    // The player's event gets a clone taken before the callback is set, so only
                    // the NPC's copy carries the success callback.
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_doubleActionClip,  MEntityMgr.singleton.PlayerEntity, doubleActionClipArgs.Clone());
                    doubleActionClipArgs.callback = (bool succ) =>
                    {
                        // On success the command finishes first, then Lua receives OnTaskNpcAction
                        // with the action id and the NPC id.
                        if (succ)
                        {
                            FinishCommand();
                            MSingleton<MGame>.singleton.LuaEngine.SendEventToLua<int[]>("OnTaskNpcAction", new[] { actionId, npcid });
                        }
                        else
                        {
                            Block.Quit(true);
                        }
                    };
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_doubleActionClip, passiveEntity, doubleActionClipArgs);
                }, () =>
                {
                    Block.Quit(true);
                }, actionRow.ActiveDistance);
            };

            MGame.singleton.LuaEngine.Require("ModuleMgr.SyncTakePhotoStatusMgr");
            MGame.singleton.LuaEngine.CallTableFunc<MExlusionStates, Action >("ModuleMgr.SyncTakePhotoStatusMgr",  "PreCheckOperateLegalArg", MExlusionStates.State_K_NpcInteractive, triggerDountleAction);
        }
    
    }

}
