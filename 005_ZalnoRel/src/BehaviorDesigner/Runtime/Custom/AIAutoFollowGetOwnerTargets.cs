/*
 * Runs a native node with no inspector arguments as a Behavior Designer action. OnAwake still
 * creates an empty NodeArgs and passes it along with the owner's shared data. OnUpdate returns
 * Success or Failure from node.Update(entity).
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("跟随时获取主人的目标")]
    public class AIAutoFollowGetOwnerTargets : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		#endregion
        
        ROGameLibs.AIAutoFollowGetOwnerTargets node;
        ROObject entity;
        ROGameLibs.AIAutoFollowGetOwnerTargets.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIAutoFollowGetOwnerTargets();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIAutoFollowGetOwnerTargets.NodeArgs();

			
            // The empty args are still handed over, so this node receives the same setup calls as
            // the nodes that take arguments.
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
