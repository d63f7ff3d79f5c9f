/*
 * Behavior-tree action node that starts pathfinding to a destination held in a blackboard vector.
 * Update will not start while the unit is already navigating. Otherwise it reads the slot resolved
 * by ReadArgsFromPb and fires a global navigation event with zero ranges and no target entity.
 * CheckData validates the configured vector literal.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    [NodeComment("寻路到目的地")]
    public class MAINavigationTo : MAINodeAction
    {
        public class MNodeArgs
        {
            [NodeComment("")]
            public Vector3 destination;
        }
        public MNodeArgs args_;
        public MAINavigationTo()
        {
            args_ = new MNodeArgs();

        }
        
        public override bool Update(MEntity unit)
        {
            var nav_comp = unit.GetMComponent<MNavigationComponent>();
            // Returns false while already navigating, so the node succeeds only on the tick it
            // issues a request.
            if(nav_comp == null || nav_comp.IsNavigation)
            {
                return false;
            }
            var ai_comp = unit.GetMComponent<MAIComponent>();
            if(ai_comp == null)
            {
                return false;
            }
            var shared_data = ai_comp.GetSharedData();
            // An out-of-range index falls back to the unit's own position. An in-range slot that
            // was never written returns Vector3.zero.
            var destination = shared_data.GetVector3ByIndex(destination_vector_index, unit.Position);

            var evt = MEventPool<MNavigationEventArgs>.GetEvent();
			evt.IsAIAction = true;
            // Both ranges are zero and no target is set, unlike MAIAutoFollow, which passes its
            // radius and entity.
            evt.UpperRange = 0;
            evt.LowerRange = 0;
            evt.NeedTarget = false;
            evt.Target = null;
            evt.Pos = destination;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, evt);
            return true;
        }
        public override bool ReadArgsFromPb(Google.Protobuf.IMessage obj)
        {
            if (obj == null)
            {
                return false;
            }
            var nodeData = (BehaviorNodeData)obj;
            var data = nodeData.MainavigationTo;

            // A missing Destination message fails loading with an error log before its value is
            // read.
            if (data.Destination == null)
            {
                MDebug.singleton.AddErrorLog("请策划检查此节点Destination变量是否未配置!");

                return false;
            }

            data.Destination.Value.ParseVector3(ref args_.destination);
            destination_vector_index = MSharedData.CreateIndexByName(data.Destination.Name, MSharedDataType.kSharedDataVector);
            return true;
        }

        public override void Recycle()
        {
            MCommonObjectPool<MAINavigationTo>.Release(this);
        }

        public override bool CheckData(object data)
        {
            var nodeData = (PbLocal.MAINavigationTo)data;
            Vector3 v3 = Vector3.zero;
            return nodeData.Destination.Value.ParseVector3(ref v3);
        }

        private uint destination_vector_index = uint.MaxValue;
    }
}
