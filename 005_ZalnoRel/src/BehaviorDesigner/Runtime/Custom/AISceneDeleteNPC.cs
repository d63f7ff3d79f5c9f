/*
 * Runs a native NPC-delete node. OnAwake binds it to the owner's native entity and the shared data
 * and passes the npc_id variable. OnUpdate returns Success or Failure from the node's Update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AISceneDeleteNPC")]
    public class AISceneDeleteNPC : Action
    {
        [Tooltip("")]
        public SharedLong npc_id;

        private ROGameLibs.AISceneDeleteNPC node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISceneDeleteNPC.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISceneDeleteNPC();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISceneDeleteNPC.NodeArgs();
            // Only the npc_id variable's name is set here; no value is placed in the arguments,
            // and a null name becomes an empty string.
            args.npc_id_NAME = npc_id.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// A false result maps to Failure and true maps to Success; the task never reports
			// Running.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
