/*
 * Runs a native rotate node as a Behavior Designer action. It is set up once in OnAwake from
 * rot_degree, rot_type and the owner's shared data, then run in OnUpdate, where a false result
 * from node.Update becomes Failure and a true result becomes Success.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskDescription("做旋转")]
    [TaskCategory("A_Server")]
    public class AIActionRotate : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("旋转角度")]
		public BehaviorDesigner.Runtime.SharedFloat rot_degree;
		[Tooltip("基准方向（0当前朝向，1正方向）")]
		public BehaviorDesigner.Runtime.SharedInt rot_type;
		#endregion
        
        ROGameLibs.AIActionRotate node;
        ROObject entity;
        ROGameLibs.AIActionRotate.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIActionRotate();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIActionRotate.NodeArgs();

			args.rot_degree = rot_degree.swigValue;
			args.rot_degree_NAME = rot_degree.Name ?? "";
			
			// Each shared variable passes both its value and its name; a null name is sent as an
			// empty string.
			args.rot_type = rot_type.swigValue;
			args.rot_type_NAME = rot_type.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // Reached when OnAwake found no entity, which leaves node null.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
