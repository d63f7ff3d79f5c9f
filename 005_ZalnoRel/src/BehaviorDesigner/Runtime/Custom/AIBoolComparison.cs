/*
 * Runs a native bool comparison node as a Behavior Designer action. OnAwake passes bool1 and bool2
 * to it, each as value and name, together with the owner's shared data. OnUpdate turns
 * node.Update(entity) into Success on true and Failure on false.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("布尔值比较")]
    public class AIBoolComparison : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("布尔值1")]
		public BehaviorDesigner.Runtime.SharedBool bool1;
		[Tooltip("布尔值2")]
		public BehaviorDesigner.Runtime.SharedBool bool2;
		#endregion
        
        ROGameLibs.AIBoolComparison node;
        ROObject entity;
        ROGameLibs.AIBoolComparison.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBoolComparison();
			// The shared data comes from a second GetComponent call on the same game object that
			// supplied entity.
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBoolComparison.NodeArgs();

			args.bool1 = bool1.swigValue;
			args.bool1_NAME = bool1.Name ?? "";
			
			args.bool2 = bool2.swigValue;
			args.bool2_NAME = bool2.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // Reached when OnAwake returned early and left node null.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
