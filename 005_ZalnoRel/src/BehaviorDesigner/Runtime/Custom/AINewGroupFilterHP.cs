/*
 * Action that configures a native AINewGroupFilterHP node and runs it on the owner's native
 * entity. Its arguments are a percent-or-number flag, an input value, a comparison type, an is_min
 * flag and the name of an entity list variable. OnAwake does the packing once. OnUpdate yields
 * Failure for a missing entity or a false Update, and Success otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("过滤血量")]
	public class AINewGroupFilterHP : Action
	{
		[Tooltip("false:数值 true:百分比")]
		public SharedBool percent_or_number;

		/// <summary>
		/// This is an int, so in percent mode the finest step is 1%: 25 can be set, but 25.5
		/// cannot.
		/// </summary>
		[Tooltip("输入数值（百分比仅支持最小精度1%)")]
		public SharedInt input_value;

		/// <summary>
		/// A plain enum field, so it has no Name and its value goes straight into the arguments.
		/// </summary>
		[Tooltip("比较类型")]
		public ROGameLibs.NumberComparisonType operation;

		[Tooltip("是否是找血量最低的")]
		public SharedBool is_min;

		[Tooltip("更新变量")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFilterHP node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterHP.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterHP();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterHP.NodeArgs();
			args.percent_or_number = percent_or_number.swigValue;
			args.percent_or_number_NAME = ((SharedVariable)percent_or_number).Name ?? "";
			args.input_value = input_value.swigValue;
			args.input_value_NAME = ((SharedVariable)input_value).Name ?? "";
			args.operation = operation;
			args.is_min = is_min.swigValue;
			args.is_min_NAME = ((SharedVariable)is_min).Name ?? "";
			args.store_entitys_NAME = ((SharedVariable)store_entitys).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null)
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
