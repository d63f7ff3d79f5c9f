/*
 * Runs a native timeline node as a Behavior Designer action. OnAwake passes the time_line string
 * as value and name, along with the owner's shared data. OnUpdate returns Success when
 * node.Update(entity) is true and Failure otherwise.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskCategory("A_Server")]
	[TaskDescription("Boss Timeline")]
    public class AIBossTimeline : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("Timeline")]
		public BehaviorDesigner.Runtime.SharedString time_line;
		#endregion
        
        ROGameLibs.AIBossTimeline node;
        ROObject entity;
        ROGameLibs.AIBossTimeline.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBossTimeline();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBossTimeline.NodeArgs();

			args.time_line = time_line.swigValue;
			// A null name is sent as an empty string.
			args.time_line_NAME = time_line.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // entity is null only if OnAwake returned before node was created, so this test guards
            // node.Update.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
