/*
 * Wipes the current skill target and the waiting-data queues each time it runs, then reports
 * success. It has no configurable arguments, so reading a node config only checks that one was
 * supplied, and instances go back to a shared object pool through Recycle.
 */
using System;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;


namespace ZalnoRel
{
    [NodeComment("清空目标列表")]
    public class MAIClearTargets : MAINodeAction
    {
        [Serializable]
        public class MNodeArgs
        {
            public MNodeArgs() {}
        };

        public MNodeArgs args_;

        public MAIClearTargets()
        {
            args_ = new MNodeArgs();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIClearTargets>.Release(this);
        }

        public override bool Update(MEntity unit)
        {
            // The skill target is reset before the waiting data and the pending common attack are
            // cleared, and Update returns true in every case.
            MSingleton<MSkillTargetMgr>.singleton.ResetTarget(null);
            MSingleton<MWaitingDataMgr>.singleton.ClearAll();
            MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
            return true;
        }

        public override bool ReadArgsFromPb(IMessage obj)
        {
            if (obj == null)
                return false;

            // Any non-null message is accepted because there is nothing to read from it.
            return true;
        }// end of public override bool ReadArgsFromPb(IMessage obj)
    }
}
