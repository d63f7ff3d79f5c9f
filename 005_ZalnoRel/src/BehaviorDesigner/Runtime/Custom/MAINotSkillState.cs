/*
 * Wraps a ZalnoRel.MAINotSkillState node that checks the owner's skill state. OnAwake resolves the
 * entity and configures the node with empty args. OnUpdate returns Failure when there is no entity
 * or when the node returns false.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("检查是否在技能")]
	public class MAINotSkillState : Action
	{
		private ZalnoRel.MAINotSkillState node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAINotSkillState.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAINotSkillState();
			args = new ZalnoRel.MAINotSkillState.MNodeArgs();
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
