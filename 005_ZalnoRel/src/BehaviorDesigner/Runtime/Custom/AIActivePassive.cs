/*
 * Runs a native node as a Behavior Designer action, set up from a self-or-target choice, a target
 * list and a passive flag. OnAwake builds the node with the owner's DebugBehaviorTree shared data
 * and its NodeArgs, and OnUpdate turns node.Update(entity) into Success or Failure.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskDescription("AIActivePassive")]
    [TaskCategory("A_Server")]
    public class AIActivePassive : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("是否自身")]
		public BehaviorDesigner.Runtime.SharedBool is_self;
		[Tooltip("目标Entity")]
		public BehaviorDesigner.Runtime.SharedTransform target;
		[Tooltip("目标EntityUid")]
		public BehaviorDesigner.Runtime.SharedLongList targetlist;
		[Tooltip("被动打勾,主动不打勾")]
		public BehaviorDesigner.Runtime.SharedBool is_passive;
		#endregion
        
        ROGameLibs.AIActivePassive node;
        ROObject entity;
        ROGameLibs.AIActivePassive.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIActivePassive();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIActivePassive.NodeArgs();

			args.is_self = is_self.swigValue;
			args.is_self_NAME = is_self.Name ?? "";
			
			// For target and targetlist only the shared-variable name goes into the args, not a
			// value; a null name is sent as an empty string.
			args.target_NAME = target.Name ?? "";
			
			args.targetlist_NAME = targetlist.Name ?? "";
			
			// is_self and is_passive pass both their value and their name.
			args.is_passive = is_passive.swigValue;
			args.is_passive_NAME = is_passive.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // Fails on every tick when no entity was found, because node was never created in that
            // case.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
