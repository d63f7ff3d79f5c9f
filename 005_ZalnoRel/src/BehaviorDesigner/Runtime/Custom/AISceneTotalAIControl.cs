/*
 * Runs a native node that starts or stops AI by object type. OnAwake binds it to the owner's
 * native entity and shared data and passes the type enum and the start_stop flag. OnUpdate maps
 * the node's Update result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AISceneTotalAIControl")]
    [TaskCategory("A_Server")]
    public class AISceneTotalAIControl : Action
    {
        [Tooltip("指定类型, MAX表示全类型")]
        public ROGameLibs.AIObjectType object_type;

        [Tooltip("true:启动 false:停止")]
        public SharedBool start_stop;

        private ROGameLibs.AISceneTotalAIControl node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISceneTotalAIControl.NodeArgs args;

        public override void OnAwake()
        {
            // If the owner has no DebugBehaviorTree or native entity, the node is never built and
            // OnUpdate fails.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISceneTotalAIControl();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISceneTotalAIControl.NodeArgs();
            // object_type is a plain enum copied as is, while start_stop is passed as both its
            // value and its variable name.
            args.object_type = object_type;
            args.start_stop = start_stop.swigValue;
            args.start_stop_NAME = start_stop.Name ?? "";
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
