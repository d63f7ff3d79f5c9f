/*
 * Runs a native node that syncs a list of variables, configured with a visibility enum, a key list
 * and a send target. OnAwake binds it to the owner's native entity and shared data and packs these
 * three settings. OnUpdate returns Success or Failure from a single native Update.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AISceneSyncVarList")]
    public class AISceneSyncVarList : Action
    {
		/// <summary>
		/// This is a plain enum field set in the inspector rather than read from the blackboard,
		/// and it is copied into the arguments as is.
		/// </summary>
		[Tooltip("")]
		public ROGameLibs.AINodeAction.SendTargetType who_can_see;

        [Tooltip("var列表")]
        public SharedStringList key_var_list;

        [Tooltip("发送的对象")]
        public SharedTransform send_target;

        private ROGameLibs.AISceneSyncVarList node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISceneSyncVarList.NodeArgs args;

        public override void OnAwake()
        {
            // With no native entity, setup ends here and node and args stay null.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISceneSyncVarList();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISceneSyncVarList.NodeArgs();
            args.who_can_see = who_can_see;
            // key_var_list is passed as value and name, while send_target below is passed by name
            // only; null names become empty strings.
            args.key_var_list = key_var_list.swigValue;
            args.key_var_list_NAME = key_var_list.Name ?? "";
            args.send_target_NAME = send_target.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// The task never returns Running, so a false result from the node fails the task on
			// that tick.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
