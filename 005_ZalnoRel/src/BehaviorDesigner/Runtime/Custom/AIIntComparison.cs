/*
 * Runs the native ROGameLibs.AIIntComparison node over two shared integers, with a comparison type
 * chosen in the inspector. The node's boolean update result becomes the task status, and the task
 * also returns Failure when the owner has no entity.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("整数比较")]
    [TaskCategory("A_Server")]
    public class AIIntComparison : Action
	{
        /// <summary>
        /// Unlike the integers, this is a fixed enum value, copied into args without a name.
        /// </summary>
        [Tooltip("比较类型")]
        public NumberComparisonType cmp_type;
        [Tooltip("整数1")]
        public SharedInt int1;
        [Tooltip("整数2")]
        public SharedInt int2;
        private ROGameLibs.AIIntComparison node;
		private ROObject entity;

        private ROGameLibs.AIIntComparison.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIIntComparison();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIIntComparison.NodeArgs();
            args.cmp_type = cmp_type;
            // Each integer is sent as its current value plus its variable name; a null name is
            // sent as an empty string.
            args.int1 = int1.swigValue;
            args.int1_NAME = int1.Name ?? "";
            args.int2 = int2.swigValue;
            args.int2_NAME = int2.Name ?? "";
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
