/*
 * Runs a ZalnoRel.MAIIsAutoFollow node as a condition for the owning entity. OnAwake resolves the
 * entity and gives the node empty args, because it takes no settings. OnUpdate reports Success
 * when the node returns true, and Failure otherwise.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("判定是否处于跟随队长的状态")]
	public class MAIIsAutoFollow : Action
	{
		private ZalnoRel.MAIIsAutoFollow node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAIIsAutoFollow.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAIIsAutoFollow();
			args = new ZalnoRel.MAIIsAutoFollow.MNodeArgs();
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
