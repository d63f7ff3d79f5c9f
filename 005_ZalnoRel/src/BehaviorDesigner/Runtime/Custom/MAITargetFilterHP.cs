/*
 * Filters targets by health through a ZalnoRel.MAITargetFilterHP node, comparing HP or HP
 * percentage against right_value with the chosen comparison type. The settings reach the node once
 * in OnAwake. OnUpdate gives Success only when the node returns true.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("过滤血量")]
	public class MAITargetFilterHP : Action
	{
		[Tooltip("值类型(hp血量 、hp百分比)")]
		public ZalnoRel.MAITargetFilterHP.MHPValueType hp_value_type;

		[Tooltip("比较类型")]
		public ZalnoRel.MNumberComparisonType hp_cmp_type;

		[Tooltip("右值")]
		public SharedFloat right_value;

		private ZalnoRel.MAITargetFilterHP node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAITargetFilterHP.MNodeArgs args;

		public override void OnAwake()
		{
			// If the owner's name is not a decimal id, ulong.Parse throws before the null check is
			// reached.
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAITargetFilterHP();
			args = new ZalnoRel.MAITargetFilterHP.MNodeArgs();
			args.hp_value_type = hp_value_type;
			args.hp_cmp_type = hp_cmp_type;
			args.right_value = right_value.swigValue;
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
