/*
 * Moves a viewport NPC to a target point by firing a navigation event, and finishes when
 * navigation reports success. The arguments give the NPC id and an "x,y,z" point, then an optional
 * speed, facing angle and arrival range. A failed navigation quits the whole block instead.
 * Finishing or uninitializing stops navigation if the NPC is still moving, and npcid is cleared so
 * a pooled instance starts clean.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.CommandSystem
{
//npcid,目标点,速度,朝向，范围

    [CommandArgs("npcid", typeof(int), 0, false)]
    [CommandArgs("目标点", typeof(Vector3), 1, false)]
    [CommandArgs("速度", typeof(float), 2, true)]
    [CommandArgs("面朝方向", typeof(float), 3, true)]
    [CommandArgs("范围", typeof(float), 4, true)]
    public class NpcMoveCommand : BaseCommand
    {
        /// <summary>
        /// Kept as a field so FinishCommand and UnInit can look the NPC up again.
        /// </summary>
        private int npcid;

        public override void HandleCommand()
        {
            base.HandleCommand();

            if (!int.TryParse(Args[0].Value, out npcid))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("NpcId无效！ Args[0].Value:" + Args[0].Value);
                FinishCommand();
                return;
            }

            var outputPos = new Vector3();
            // The point is three comma-separated numbers.
            if (!StringEx.ParseVector3(Args[1].Value, ref outputPos, ','))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("目标点无效！Args[1].Value:" + Args[1].Value);
                FinishCommand();
                return;
            }

            // A missing or unparsable optional argument falls back to speed 2, no facing (null) or
            // range 0.1.
            var speed = 2f;
            if (Args.Count > 2)
            {
                if (float.TryParse(Args[2].Value, out var result))
                {
                    speed = result;
                }
            }

            float? face = null;

            if (Args.Count > 3)
            {
                if (float.TryParse(Args[3].Value, out var result))
                {
                    face = result;
                }
            }

            var range = 0.1f; //默认和老导航行为等价

            if (Args.Count > 4)
            {
                if (float.TryParse(Args[4].Value, out var result))
                {
                    range = result;
                }
            }

            var foundNpc = MNpcMgr.singleton.FindNpcInViewport(npcid);
            if (foundNpc == null)
            {
                FinishCommand();
                return;
            }

            // An NPC without a navigation component finishes at once.
            if (foundNpc.NavComp == null)
            {
                FinishCommand();
                return;
            }

            var nav = MEventPool<MNpcNavigationArg>.GetEvent();
            nav.targetPosition = outputPos;
            nav.speed = speed;
            nav.face = face;
            nav.range = range;
            // On success the command finishes; on failure Block.Quit(true) is called, and this
            // callback does not call FinishCommand.
            nav.callback = succ =>
            {
                if (!succ)
                {
                    Block.Quit(true);
                }
                else
                {
                    FinishCommand();
                }
            };
            MEventMgr.singleton.FireEvent(MEventType.MEvent_OnNpcNavigation, foundNpc, nav);
        }

        public override void FinishCommand()
        {
            var foundNpc = MNpcMgr.singleton.FindNpcInViewport(npcid);
            // Navigation is stopped only if the NPC is found and still moving, which covers
            // finishing before arrival.
            if (foundNpc?.MoveComp != null && foundNpc.MoveComp.IsMoving)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_OnNpcStopNavigation, foundNpc, null);
            }

            npcid = 0;
            base.FinishCommand();
        }

        public override void UnInit()
        {
            var npc = MNpcMgr.singleton.FindNpcInViewport(npcid);
            if (npc?.MoveComp != null && npc.MoveComp.IsMoving)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_OnNpcStopNavigation, npc, null);
            }

            npcid = 0;
            base.UnInit();
        }

        protected override void Reset()
        {
            base.Reset();
            npcid = 0;
        }
    }
}
