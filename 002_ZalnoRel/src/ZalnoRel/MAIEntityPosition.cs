/*
 * Behavior-tree action node that writes the unit's current position into a blackboard vector slot
 * named in its config. ReadArgsFromPb resolves the slot index, and Update performs the write on
 * each tick. CheckData checks that the configured value parses as a vector, and Recycle returns
 * the node to its pool.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    [NodeComment("获取单位坐标")]
    public class MAIEntityPosition : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("")]
            public Vector3 position;
        }
        public MNodeArgs args_;
        public MAIEntityPosition()
        {
            args_ = new MNodeArgs();
        }
        /// <summary>
        /// Fails only when there is no MAIComponent. An unresolved slot turns the write into a
        /// no-op, but the node still returns true.
        /// </summary>
        public override bool Update(MEntity unit)
        {
            var ai_comp = unit.GetMComponent<MAIComponent>();
            if(ai_comp == null)
            {
                return false;
            }
            var shared_data = ai_comp.GetSharedData();
            shared_data.SetVector3ByIndex(position_vector_index, unit.Position);
            return true;
        }
        public override bool ReadArgsFromPb(Google.Protobuf.IMessage obj)
        {
            if (obj == null)
            {
                return false;
            }
            var nodeData = (BehaviorNodeData)obj;
            var data = nodeData.MaientityPosition;
            data.Position.Value.ParseVector3(ref args_.position);
            position_vector_index = MSharedData.CreateIndexByName(data.Position.Name, MSharedDataType.kSharedDataVector);
            return true;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAIEntityPosition>.Release(this);
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAIEntityPosition)data;
            Vector3 v3 = Vector3.zero;
            return nodeData.Position.Value.ParseVector3(ref v3);
        }

        /// <summary>
        /// Stays out of range until ReadArgsFromPb sets it, so earlier writes are dropped.
        /// </summary>
        uint position_vector_index = uint.MaxValue;
    }
}
