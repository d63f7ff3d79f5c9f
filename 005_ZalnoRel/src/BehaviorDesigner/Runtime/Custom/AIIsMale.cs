/*
 * Wraps the native ROGameLibs.AIIsMale node. OnAwake gives it the tree's shared data and the name
 * of the target transform variable, and OnUpdate reports its boolean result as Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("判断玩家是否是男性,是返回true")]
    public class AIIsMale : Action
	{
        [Tooltip("目标对象")]
        public SharedTransform target;
        private ROGameLibs.AIIsMale node;
		private ROObject entity;

        private ROGameLibs.AIIsMale.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIIsMale();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIIsMale.NodeArgs();
            // Only the variable name is sent; the transform itself never enters the args.
            args.target_NAME = target.Name ?? "";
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
