/*
 * Runs a native node that sends an activity event of a chosen type. OnAwake binds it to the
 * owner's native entity and shared data and sets the event type. OnUpdate returns Success or
 * Failure from the node's Update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("发送活动事件")]
    [TaskCategory("A_Server")]
    public class AISendActivityEvent : Action
    {
        [Tooltip("事件类型")]
        public ROGameLibs.AISendActivityEvent.ActivityEventType event_type;

        private ROGameLibs.AISendActivityEvent node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISendActivityEvent.NodeArgs args;

        public override void OnAwake()
        {
            // A missing DebugBehaviorTree or native entity ends setup here, leaving node null for
            // OnUpdate's entity guard.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendActivityEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISendActivityEvent.NodeArgs();
            // The event type is the only argument and, being a plain enum field, it is fixed in
            // the inspector rather than bound to a blackboard variable.
            args.event_type = event_type;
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
