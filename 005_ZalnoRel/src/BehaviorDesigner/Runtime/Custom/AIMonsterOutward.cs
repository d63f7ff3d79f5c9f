/*
 * Action that passes an ornament id and an ornament type to a native AIMonsterOutward node and
 * reports whether its Update succeeded. OnAwake finds the entity and packs the arguments once. If
 * that lookup found nothing, OnUpdate returns Failure without touching the node.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("怪物换装")]
	public class AIMonsterOutward : Action
	{
		[Tooltip("饰品id")]
		public SharedInt ornament_id_;

		/// <summary>
		/// This is a plain enum field, not a shared variable, so it is fixed per task instance and
		/// has no Name to forward.
		/// </summary>
		[Tooltip("饰品类型")]
		public ROGameLibs.AIMonsterOutward.OrnamentType ornament_type_;

		private ROGameLibs.AIMonsterOutward node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AIMonsterOutward.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AIMonsterOutward();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIMonsterOutward.NodeArgs();
			args.ornament_id_ = ornament_id_.swigValue;
			args.ornament_id__NAME = ((SharedVariable)ornament_id_).Name ?? "";
			args.ornament_type_ = ornament_type_;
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
