/*
 * Behavior-tree action node that copies the AI component's auto-battle center into a blackboard
 * vector slot. ReadArgsFromPb resolves the slot from the configured variable name, and Update
 * writes AutoBattleCenter there on each tick. CheckData only checks that the configured value
 * parses as a vector, and Recycle returns the instance to its object pool.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    [NodeComment("获取自动挂机中心点坐标")]
    public class MAIAutoBattleCenterPosition : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("")]
            public Vector3 center;
        }
        public MNodeArgs args_;
        public MAIAutoBattleCenterPosition()
        {
            args_ = new MNodeArgs();
        }
        /// <summary>
        /// Fails only when the unit has no MAIComponent. If the slot was never resolved,
        /// SetVector3ByIndex drops the write, but the node still reports success.
        /// </summary>
        public override bool Update(MEntity unit)
        {
            var ai_comp = unit.GetMComponent<MAIComponent>();
            if(ai_comp == null)
            {
                return false;
            }
            var shared_data = ai_comp.GetSharedData();
            shared_data.SetVector3ByIndex(center_vector_index, ai_comp.AutoBattleCenter);
            return true;
        }
        public override bool ReadArgsFromPb(Google.Protobuf.IMessage obj)
        {
            if (obj == null)
            {
                return false;
            }
            var nodeData = (BehaviorNodeData)obj;
            var data = nodeData.MaiautoBattleCenterPosition;
            data.Center.Value.ParseVector3(ref args_.center);
            center_vector_index = MSharedData.CreateIndexByName(data.Center.Name, MSharedDataType.kSharedDataVector);
            return true;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIAutoBattleCenterPosition>.Release(this);
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIAutoBattleCenterPosition)data;
            Vector3 v3 = Vector3.zero;
            return nodeData.Center.Value.ParseVector3(ref v3);
        }

        /// <summary>
        /// uint.MaxValue is past the end of every shared-data array, so writes are ignored until
        /// ReadArgsFromPb assigns a real index.
        /// </summary>
        uint center_vector_index = uint.MaxValue;
    }
}
