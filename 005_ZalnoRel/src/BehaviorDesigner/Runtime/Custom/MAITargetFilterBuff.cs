/*
 * Filters targets by buff through a ZalnoRel.MAITargetFilterBuff node. buff_id and has_or_not are
 * set once in OnAwake. OnUpdate returns Success when the node's Update is true, and Failure
 * otherwise, including when no entity was found.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("过滤buff")]
	[TaskCategory("A_Client")]
	public class MAITargetFilterBuff : Action
	{
		[Tooltip("buff_id")]
		public SharedInt buff_id;

		[Tooltip("true:判断拥有 false:判断没有")]
		public SharedBool has_or_not;

		private ZalnoRel.MAITargetFilterBuff node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAITargetFilterBuff.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAITargetFilterBuff();
			args = new ZalnoRel.MAITargetFilterBuff.MNodeArgs();
			args.buff_id = buff_id.swigValue;
			// true makes the test "has the buff", and false makes it "lacks the buff".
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
