/*
 * Runs a native rotate node that takes an angle argument. OnAwake binds it to the owner's native
 * entity and shared data and packs the angle. OnUpdate returns Success or Failure based on the
 * node's Update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIRotate")]
    [TaskCategory("A_Server")]
    public class AIRotate : Action
    {
        [Tooltip("旋转角度（顺时针）")]
        public SharedFloat angle;

        private ROGameLibs.AIRotate node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIRotate.NodeArgs args;

        public override void OnAwake()
        {
            // Without a DebugBehaviorTree that carries a native entity, the node is never built
            // and every OnUpdate fails.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIRotate();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIRotate.NodeArgs();
            // Both the angle's value and its variable name are passed to the native side, and a
            // null name becomes an empty string.
            args.angle = angle.swigValue;
            args.angle_NAME = angle.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
