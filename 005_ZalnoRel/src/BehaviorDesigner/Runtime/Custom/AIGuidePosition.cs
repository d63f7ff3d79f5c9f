/*
 * Behavior Designer action that hands its inspector settings to a native
 * ROGameLibs.AIGuidePosition node and reports that node's result. OnAwake must run first: it finds
 * the owner's entity, builds the node, gives it the tree's shared data and fills its argument
 * struct. OnUpdate then asks the node to update against that entity.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取到A和B连线上，和B距离为x的一个点")]
    [TaskCategory("A_Server")]
    public class AIGuidePosition : Action
	{
        [Tooltip("目标A")]
        public SharedTransform targetA;
        [Tooltip("A位置")]
        public SharedVector3 destA;
        [Tooltip("目标B")]
        public SharedTransform targetB;
        [Tooltip("B位置")]
        public SharedVector3 destB;
        [Tooltip("距离B的距离")]
        public SharedFloat distance_to_b;
        [Tooltip("储存的最终位置")]
        public SharedVector3 store_position;
        private ROGameLibs.AIGuidePosition node;
		private ROObject entity;

        private ROGameLibs.AIGuidePosition.NodeArgs args;

		public override void OnAwake()
		{
			// When the owner has no DebugBehaviorTree, or that component has no entity, node and
			// args stay unset and later updates fail.
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIGuidePosition();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGuidePosition.NodeArgs();
            // For the two transforms only the shared variable's name is passed, never a value; a
            // null name is stored as an empty string.
            args.targetA_NAME = targetA.Name ?? "";
            args.destA = destA.swigValue;
            args.destA_NAME = destA.Name ?? "";
            args.targetB_NAME = targetB.Name ?? "";
            args.destB = destB.swigValue;
            args.destB_NAME = destB.Name ?? "";
            args.distance_to_b = distance_to_b.swigValue;
            args.distance_to_b_NAME = distance_to_b.Name ?? "";
            args.store_position = store_position.swigValue;
            args.store_position_NAME = store_position.Name ?? "";

            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			// A false result from the node gives Failure and true gives Success; this task never
			// returns Running.
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
