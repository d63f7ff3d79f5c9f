/*
 * Runs a native patrol-resume node with no designer arguments. OnAwake binds it to the owner's
 * native entity and the shared data. Each OnUpdate calls its Update once and returns Success or
 * Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIResumePatrol")]
    [TaskCategory("A_Server")]
    public class AIResumePatrol : Action
    {
        private ROGameLibs.AIResumePatrol node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AIResumePatrol.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIResumePatrol();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            // An empty argument struct is still converted and set before any Update runs.
            args = new ROGameLibs.AIResumePatrol.NodeArgs();
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            // This is checked first because node stays null when OnAwake found no entity.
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
