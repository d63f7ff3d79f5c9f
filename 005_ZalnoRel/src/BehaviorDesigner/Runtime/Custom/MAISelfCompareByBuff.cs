/*
 * Tests through a ZalnoRel.MAISelfCompareByBuff node whether an entity has, or lacks, a given
 * buff. OnAwake hands is_self, buff_id and has_or_not to the node. OnUpdate returns Success only
 * when the node's Update returns true.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("判断自己是否有某个buff")]
	[TaskCategory("A_Client")]
	public class MAISelfCompareByBuff : Action
	{
		[Tooltip("是否自己")]
		public SharedBool is_self;

		[Tooltip("目标")]
		public SharedTransform target;

		[Tooltip("buff_id")]
		public SharedInt buff_id;

		[Tooltip("true:判断拥有 false:判断没有")]
		public SharedBool has_or_not;

		private ZalnoRel.MAISelfCompareByBuff node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISelfCompareByBuff.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISelfCompareByBuff();
			args = new ZalnoRel.MAISelfCompareByBuff.MNodeArgs();
			args.is_self = is_self.swigValue;
			args.buff_id = buff_id.swigValue;
			// has_or_not sets the sense of the test: true asks for the buff to be present, and
			// false asks for it to be absent.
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
