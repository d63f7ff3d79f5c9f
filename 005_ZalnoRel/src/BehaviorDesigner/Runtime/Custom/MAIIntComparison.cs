/*
 * Compares two integers through a ZalnoRel.MAIIntComparison node, using the chosen comparison
 * type. The operands and the type are handed to the node once in OnAwake. OnUpdate succeeds only
 * when the node's Update returns true.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("整数比较")]
	public class MAIIntComparison : Action
	{
		[Tooltip("比较类型")]
		public ZalnoRel.MNumberComparisonType hp_cmp_type;

		[Tooltip("整数1")]
		public SharedInt int1;

		[Tooltip("整数2")]
		public SharedInt int2;

		private ZalnoRel.MAIIntComparison node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAIIntComparison.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAIIntComparison();
			args = new ZalnoRel.MAIIntComparison.MNodeArgs();
			args.hp_cmp_type = hp_cmp_type;
			// Each shared value is read only here, and OnUpdate does not read int1 or int2 again.
			args.int1 = int1.swigValue;
			args.int2 = int2.swigValue;
			node.SetNodeArgs(args);
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null)
				return TaskStatus.Failure;
			if (!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
