/*
 * Runs a native target-list reset node that takes no designer arguments. OnAwake binds it to the
 * owner's native entity and the shared data, and OnUpdate returns Success or Failure from its
 * Update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("重置目标列表")]
    public class AIResetTargets : Action
    {
        private ROGameLibs.AIResetTargets node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIResetTargets.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIResetTargets();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            // No fields are set on this argument struct, but it is still converted and passed, so
            // the node receives an argument pointer.
            args = new ROGameLibs.AIResetTargets.NodeArgs();
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// A false result maps to Failure and anything else maps to Success.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
