/*
 * Compares a health value against right_value through a ZalnoRel.MAISelfCompareByHP node.
 * hp_value_type chooses raw HP or HP percentage, and hp_cmp_type chooses the comparison. OnAwake
 * hands all settings to the node once, and OnUpdate maps its result to Success or Failure.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("血量属性比较")]
	[TaskCategory("A_Client")]
	public class MAISelfCompareByHP : Action
	{
		[Tooltip("是否自己")]
		public SharedBool is_self;

		[Tooltip("目标")]
		public SharedTransform target;

		[Tooltip("值类型(hp血量 、hp百分比)")]
		public ZalnoRel.MAISelfCompareByHP.MHPValueType hp_value_type;

		[Tooltip("比较类型")]
		public ZalnoRel.MNumberComparisonType hp_cmp_type;

		[Tooltip("右值")]
		public SharedFloat right_value;

		[Tooltip("保存左值结果")]
		public SharedFloat store_left_value;

		private ZalnoRel.MAISelfCompareByHP node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISelfCompareByHP.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISelfCompareByHP();
			args = new ZalnoRel.MAISelfCompareByHP.MNodeArgs();
			args.is_self = is_self.swigValue;
			args.hp_value_type = hp_value_type;
			args.hp_cmp_type = hp_cmp_type;
			args.right_value = right_value.swigValue;
			// This is passed along with the inputs; its tooltip says it stores the left value that
			// the node compares.
			args.store_left_value = store_left_value.swigValue;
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
