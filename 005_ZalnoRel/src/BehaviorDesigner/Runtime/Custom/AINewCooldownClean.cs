/*
 * Same shape as the plain cooldown action, but backed by the native AINewCooldownClean node.
 * OnAwake finds the entity, builds the node with the tree's shared data and packs cd_time and
 * last_check_time. OnUpdate returns Failure if there is no entity or Update returns false, and
 * Success otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AI冷却时长, 每次tick后, 会清空重置")]
	public class AINewCooldownClean : Action
	{
		[Tooltip("冷却监控时间(单位秒)")]
		public SharedFloat cd_time;

		[Tooltip("上一次检测时间")]
		public SharedFloat last_check_time;

		private ROGameLibs.AINewCooldownClean node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewCooldownClean.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewCooldownClean();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewCooldownClean.NodeArgs();
			args.cd_time = cd_time.swigValue;
			args.cd_time_NAME = ((SharedVariable)cd_time).Name ?? "";
			args.last_check_time = last_check_time.swigValue;
			args.last_check_time_NAME = ((SharedVariable)last_check_time).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		/// <summary>
		/// Update runs on every tick of this task; this wrapper keeps no timer of its own.
		/// </summary>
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
