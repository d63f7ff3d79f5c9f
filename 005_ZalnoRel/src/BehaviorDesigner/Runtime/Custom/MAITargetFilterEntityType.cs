/*
 * Selects a target group by entity type, such as player, monster, NPC or mercenary, through a
 * ZalnoRel.MAITargetFilterEntityType node. The type is an enum set once in OnAwake. OnUpdate
 * returns Failure when no entity was found or when the node returns false.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("根据entity类型寻找目标组")]
	[TaskCategory("A_Client")]
	public class MAITargetFilterEntityType : Action
	{
		[Tooltip("entity类型(玩家、怪物、npc、佣兵)")]
		public ZalnoRel.MEntityType entity_type;

		private ZalnoRel.MAITargetFilterEntityType node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAITargetFilterEntityType.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAITargetFilterEntityType();
			args = new ZalnoRel.MAITargetFilterEntityType.MNodeArgs();
			args.entity_type = entity_type;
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
