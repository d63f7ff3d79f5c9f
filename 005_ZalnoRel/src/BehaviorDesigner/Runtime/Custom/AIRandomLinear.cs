/*
 * Wraps a native random-linear node as a Behavior Designer action. OnAwake binds the node to the
 * owner's native entity and gives it the shared data and the two blackboard arguments. Each
 * OnUpdate then runs one native Update and maps the result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AIRandomLinear")]
    public class AIRandomLinear : Action
    {
        [Tooltip("可随机序列")]
        public SharedLongList container;

        [Tooltip("第几个")]
        public SharedInt store_index;

        /// <summary>
        /// This is created only when an entity was found, and OnUpdate reaches it only after the
        /// entity check passes.
        /// </summary>
        private ROGameLibs.AIRandomLinear node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIRandomLinear.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIRandomLinear();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIRandomLinear.NodeArgs();
            args.container = container.swigValue;
            args.container_NAME = container.Name ?? "";
            args.store_index = store_index.swigValue;
            args.store_index_NAME = store_index.Name ?? "";
            // Each argument carries the variable's value and its blackboard name, and a null name
            // is sent as an empty string.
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
