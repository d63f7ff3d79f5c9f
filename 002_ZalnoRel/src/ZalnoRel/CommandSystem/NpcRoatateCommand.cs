/*
 * Turns a viewport NPC to an absolute Y angle with a DOTween rotation, and finishes when the tween
 * completes.
 */
using DG.Tweening;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel.CommandSystem
{
//npcid,目标朝向
    [CommandArgs("npcid", typeof(int), 0, false)]
    [CommandArgs("朝向", typeof(float), 1, false)]
    public class NpcRoatateCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            if (!int.TryParse(Args[0].Value, out var npcid))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("NpcId无效！ Args[0].Value:" + Args[0].Value);
                FinishCommand();
                return;
            }

            var npc = MNpcMgr.singleton.FindNpcInViewport(npcid);
            if (npc == null)
            {
                FinishCommand();
                return;
            }


            var y = npc.Model.Trans.eulerAngles.y;
            // An unparsable angle keeps the current Y, giving a zero-length tween.
            if (float.TryParse(Args[1].Value, out var faceAngle))
            {
                y = faceAngle;
            }

            var y1 = npc.Model.Trans.eulerAngles.y;
            // The duration uses the raw difference with no wraparound: 90 to 180 gives 0.15 s,
            // while 350 to 10 gives 340 / 180 * 0.3 ≈ 0.57 s. The angle is read from Model.Trans,
            // but the tween is applied to VehicleOrModel.Trans.
            var d = Mathf.Abs(y - y1) / 180.0f * 0.3f; //数值越大耗时越长，180度的耗时是0.3
            npc.VehicleOrModel.Trans.DORotate(new Vector3(0, y, 0), d).OnComplete(() => { FinishCommand(); });
        }
    }
}
