/*
 * Keeps the owner apart from teammates through a ZalnoRel.MAISplit node, using
 * team_mate_min_radius as the distance. The radius goes to the node once in OnAwake. OnUpdate
 * fails when the entity is missing or when the node returns false.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Client")]
	[TaskDescription("跟队友保持距离的节点")]
	public class MAISplit : Action
	{
		[Tooltip("和队友保持多少距离")]
		public SharedFloat team_mate_min_radius;

		private ZalnoRel.MAISplit node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISplit.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISplit();
			args = new ZalnoRel.MAISplit.MNodeArgs();
			args.team_mate_min_radius = team_mate_min_radius.swigValue;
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
