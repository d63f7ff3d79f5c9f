/*
 * A decorator that has a ZalnoRel.MAISelectMainUISkill node select a skill from the main UI skill
 * slots for the owning entity. OnAwake resolves the entity and builds the node once. OnUpdate
 * turns the node's boolean result into Success or Failure.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("选择主UI技能槽里的技能")]
	[TaskIcon("{SkinColor}RepeaterIcon.png")]
	[TaskCategory("A_Client")]
	public class MAISelectMainUISkill : Decorator
	{
		[Tooltip("保存技能id结果")]
		public SharedInt store_skill_id;

		private ZalnoRel.MAISelectMainUISkill node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAISelectMainUISkill.MNodeArgs args;

		public override void OnAwake()
		{
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAISelectMainUISkill();
			args = new ZalnoRel.MAISelectMainUISkill.MNodeArgs();
			// The shared variable is read only here, and not again in OnUpdate.
			args.store_skill_id = store_skill_id.swigValue;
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
