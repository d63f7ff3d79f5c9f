/*
 * Condition node that succeeds when the local player entity from MEntityMgr is transfigured. It
 * logs the state to that player's AI component on each call and ignores the unit passed to Update.
 */
using Google.Protobuf;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    [NodeCommentAttribute("检查自己是否处于变身状态")]
    public class MAISelfIsTransfigure : MAINodeAction
    {
        public class MNodeArgs
        {
        };
        public MNodeArgs args_ = new MNodeArgs();

        public override void Recycle()
        {
            MCommonObjectPool<MAISelfIsTransfigure>.Release(this);
        }
        public override bool Update(MEntity unit)
        {
			MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			bool is_transfigure = player.IsTransfigured;
			player.AIComp.PushLog("is transfigure state: " + is_transfigure.ToString());
			return is_transfigure;
        }
    }
}
