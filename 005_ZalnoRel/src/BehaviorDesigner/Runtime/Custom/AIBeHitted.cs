/*
 * Runs a native hit-event node as a Behavior Designer action. OnAwake resolves the native entity,
 * creates the node with the owner's shared data, and passes store_firer_uuid and store_hp_change
 * as value plus name. OnUpdate reports Success or Failure from node.Update(entity).
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("接收AI被击事件")]
    public class AIBeHitted : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("保存攻击者UUID")]
		public BehaviorDesigner.Runtime.SharedString store_firer_uuid;
		[Tooltip("保存血量变化")]
		public BehaviorDesigner.Runtime.SharedInt store_hp_change;
		#endregion
        
        ROGameLibs.AIBeHitted node;
        ROObject entity;
        ROGameLibs.AIBeHitted.NodeArgs args;
        /// <summary>
        /// The args are set once here; nothing in this class passes new args to the node later.
        /// </summary>
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBeHitted();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBeHitted.NodeArgs();

			args.store_firer_uuid = store_firer_uuid.swigValue;
			args.store_firer_uuid_NAME = store_firer_uuid.Name ?? "";
			
			args.store_hp_change = store_hp_change.swigValue;
			args.store_hp_change_NAME = store_hp_change.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // No entity means node was never created, so this check must stay before node.Update.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
