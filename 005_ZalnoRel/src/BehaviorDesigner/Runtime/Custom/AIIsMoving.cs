/*
 * Runs the native ROGameLibs.AIIsMoving node, which this task configures with no inputs, and maps
 * its update result to Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("是否在移动")]
    public class AIIsMoving : Action
	{
		private ROGameLibs.AIIsMoving node;
		private ROObject entity;

		private ROGameLibs.AIIsMoving.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIIsMoving();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			// The default-constructed args are still converted and set on the node.
			args = new ROGameLibs.AIIsMoving.NodeArgs();


			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Fails whenever OnAwake found no entity, since only OnAwake assigns it.
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
