/*
 * Passes an operator type, two shared integer operands and a result variable to the native
 * ROGameLibs.AIIntOperator node, then runs it on each update. Configuration is captured once in
 * OnAwake. OnUpdate returns Failure when there is no entity or when the node's update returns
 * false, and Success otherwise.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("整型数运算")]
    [TaskCategory("A_Server")]
    public class AIIntOperator : Action
	{
        /// <summary>
        /// Enum chosen in the inspector; it has no shared-variable name.
        /// </summary>
        [Tooltip("运算类型")]
        public NumberOperatorType oper_type;
        [Tooltip("整数1")]
        public SharedInt int1;
        [Tooltip("整数2")]
        public SharedInt int2;
        [Tooltip("结果保存在这里")]
        public SharedInt store_result;
        private ROGameLibs.AIIntOperator node;
		private ROObject entity;

        private ROGameLibs.AIIntOperator.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIIntOperator();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIIntOperator.NodeArgs();
            args.oper_type = oper_type;
            args.int1 = int1.swigValue;
            args.int1_NAME = int1.Name ?? "";
            args.int2 = int2.swigValue;
            args.int2_NAME = int2.Name ?? "";
            // The result variable's value at awake time and its name are both passed; this class
            // never writes store_result itself.
            args.store_result = store_result.swigValue;
            args.store_result_NAME = store_result.Name ?? "";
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
