/*
 * Filters targets by buff state through a ZalnoRel.MAITargetFilterBuffState node. buff_state is a
 * plain int that holds the state enum value, and has_or_not chooses presence or absence. Both
 * reach the node once in OnAwake, and OnUpdate maps its result to Success or Failure.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("过滤buffstate")]
	public class MAITargetFilterBuffState : Action
	{
		[Tooltip("buffstate枚举值")]
		public SharedInt buff_state;

		[Tooltip("true:判断拥有 false:判断没有")]
		public SharedBool has_or_not;

		private ZalnoRel.MAITargetFilterBuffState node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAITargetFilterBuffState.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAITargetFilterBuffState();
			args = new ZalnoRel.MAITargetFilterBuffState.MNodeArgs();
			args.buff_state = buff_state.swigValue;
			args.has_or_not = has_or_not.swigValue;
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
