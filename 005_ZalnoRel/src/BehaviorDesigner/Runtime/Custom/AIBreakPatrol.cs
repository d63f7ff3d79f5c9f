/*
 * Runs a native node with no inspector arguments as a Behavior Designer action. OnAwake creates it
 * and passes the owner's shared data and an empty NodeArgs, and OnUpdate maps node.Update(entity)
 * to Success or Failure.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("AIBreakPatrol")]
    public class AIBreakPatrol : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		#endregion
        
        ROGameLibs.AIBreakPatrol node;
        ROObject entity;
        ROGameLibs.AIBreakPatrol.NodeArgs args;
        public override void OnAwake()
        {
			
            // Also null when the owner has no DebugBehaviorTree component.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBreakPatrol();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBreakPatrol.NodeArgs();

			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // Fails on every tick when no entity was found, since node was never created.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
