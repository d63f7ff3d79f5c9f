/*
 * Runs a native move node as a Behavior Designer action. OnAwake takes the native entity from the
 * owner's DebugBehaviorTree, creates the node, and gives it that component's shared data and a
 * NodeArgs filled from move_dest. OnUpdate returns Success when node.Update(entity) returns true
 * and Failure otherwise.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("移动")]
    public class AIActionMove : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("目的点")]
		public BehaviorDesigner.Runtime.SharedVector3 move_dest;
		#endregion
        
        ROGameLibs.AIActionMove node;
        ROObject entity;
        ROGameLibs.AIActionMove.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            // Without an entity the node is never created; OnUpdate checks entity first, so it
            // never touches the null node.
            if (entity == null)
                return;

            node = new ROGameLibs.AIActionMove();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIActionMove.NodeArgs();

			args.move_dest = move_dest.swigValue;
			args.move_dest_NAME = move_dest.Name ?? "";
			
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
