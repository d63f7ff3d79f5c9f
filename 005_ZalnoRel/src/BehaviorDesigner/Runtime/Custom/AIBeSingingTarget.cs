/*
 * Runs a native chant-target event node as a Behavior Designer action. It is set up in OnAwake
 * with the owner's shared data and store_firer_uuid, then run in OnUpdate, where a true result
 * from node.Update(entity) gives Success and a false one gives Failure.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskDescription("接收AI成为被吟唱对象事件")]
    [TaskCategory("A_Server")]
    public class AIBeSingingTarget : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("保存吟唱者UUID")]
		public BehaviorDesigner.Runtime.SharedString store_firer_uuid;
		#endregion
        
        ROGameLibs.AIBeSingingTarget node;
        ROObject entity;
        ROGameLibs.AIBeSingingTarget.NodeArgs args;
        public override void OnAwake()
        {
			
            // Through ?. this is null when the owner has no DebugBehaviorTree component, and the
            // early return then leaves node unset.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBeSingingTarget();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBeSingingTarget.NodeArgs();

			args.store_firer_uuid = store_firer_uuid.swigValue;
			// A null name is sent as an empty string.
			args.store_firer_uuid_NAME = store_firer_uuid.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
