/*
 * Runs a native probability node as an action. OnAwake binds the node to the owner's native entity
 * and passes the shared data and the probability variable. OnUpdate turns the node's boolean
 * result into Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("概率节点，随机返回成功")]
    [TaskCategory("A_Server")]
    public class AIRandomProbability : Action
    {
        [Tooltip("设置成功概率[0.0 ~ 1.0]")]
        public SharedFloat probability;

        private ROGameLibs.AIRandomProbability node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIRandomProbability.NodeArgs args;

        public override void OnAwake()
        {
            // If the owner has no DebugBehaviorTree, or that component has no native entity, setup
            // stops here and node stays null.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIRandomProbability();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIRandomProbability.NodeArgs();
            args.probability = probability.swigValue;
            args.probability_NAME = probability.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// The task returns only Success or Failure, never Running, so it finishes on every
			// tick it runs.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
