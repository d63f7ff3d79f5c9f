/*
 * Runs a native return-move node toward a destination. OnAwake binds it to the owner's native
 * entity and shared data and passes the move_dest variable. OnUpdate maps the node's boolean
 * Update result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("返回移动")]
    [TaskCategory("A_Server")]
    public class AIReturnBackMove : Action
    {
        [Tooltip("目的点")]
        public SharedVector3 move_dest;

        private ROGameLibs.AIReturnBackMove node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIReturnBackMove.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIReturnBackMove();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIReturnBackMove.NodeArgs();
            // The destination is sent as both the variable's value and its name, and a null name
            // becomes an empty string.
            args.move_dest = move_dest.swigValue;
            args.move_dest_NAME = move_dest.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// The task never returns Running, so each tick is a single native Update call that
			// produces a finished result.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
