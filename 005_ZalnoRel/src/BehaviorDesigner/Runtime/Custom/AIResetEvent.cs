/*
 * Wraps a native event-reset node as an action. OnAwake sets it up once with the owner's native
 * entity, the shared data and the event name. Each native Update result is then reported as
 * Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AIResetEvent")]
    public class AIResetEvent : Action
    {
        [Tooltip("aievent名字")]
        public SharedString event_name;

        private ROGameLibs.AIResetEvent node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIResetEvent.NodeArgs args;

        public override void OnAwake()
        {
            // With no DebugBehaviorTree or no native entity, setup ends here and OnUpdate fails on
            // every tick.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIResetEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIResetEvent.NodeArgs();
            // The event name is passed as its value plus its variable name, and the name defaults
            // to empty when null.
            args.event_name = event_name.swigValue;
            args.event_name_NAME = event_name.Name ?? "";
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
