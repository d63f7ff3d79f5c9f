/*
 * Checks through a ZalnoRel.MAIHasExistSkill node whether the owning entity has a given skill.
 * OnAwake finds the entity and configures the node once. OnUpdate then runs the node each tick and
 * returns Success or Failure, never Running.
 */
using MoonCommonLib;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("是否有这个技能")]
	[TaskCategory("A_Client")]
	public class MAIHasExistSkill : Action
	{
		[Tooltip("筛选类型(技能自动槽位 、技能手动槽位、是否开启了这个技能)")]
		public ZalnoRel.MAIHasExistSkill.MExistType exist_type;

		[Tooltip("技能id")]
		public SharedInt skill_id;

		[Tooltip("保存技能id结果")]
		public SharedInt store_skill_id;

		private ZalnoRel.MAIHasExistSkill node;
		private ZalnoRel.MEntity entity;
		private ZalnoRel.MAIHasExistSkill.MNodeArgs args;

		public override void OnAwake()
		{
			// The game object's name must be the entity id written in decimal, since ulong.Parse
			// throws otherwise.
			entity = MSingleton<ZalnoRel.MEntityMgr>.singleton.GetEntity(ulong.Parse(Owner.gameObject.name), true);
			if (entity == null)
				return;
			node = new ZalnoRel.MAIHasExistSkill();
			args = new ZalnoRel.MAIHasExistSkill.MNodeArgs();
			args.exist_type = exist_type;
			args.skill_id = skill_id.swigValue;
			args.store_skill_id = store_skill_id.swigValue;
			node.SetNodeArgs(args);
		}

		public override TaskStatus OnUpdate()
		{
			// This check also guards the node, which stays null when OnAwake found no entity.
			if (entity == null)
				return TaskStatus.Failure;
			if (!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
