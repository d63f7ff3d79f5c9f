/*
 * Action wrapping the native ROGameLibs.AIHatredAutoCopy node, which takes no configurable inputs.
 * OnAwake creates the node with the tree's shared data and an empty argument struct, and OnUpdate
 * turns the node's boolean update result into Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("复制同一波怪的仇恨（被复制的怪需要战斗状态）")]
    [TaskCategory("A_Server")]
    public class AIHatredAutoCopy : Action
	{
		private ROGameLibs.AIHatredAutoCopy node;
		private ROObject entity;

		private ROGameLibs.AIHatredAutoCopy.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIHatredAutoCopy();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			// NodeArgs keeps its defaults because this task exposes no fields.
			args = new ROGameLibs.AIHatredAutoCopy.NodeArgs();


			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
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
