/*
 * Action that gives a native AINewCooldown node a cooldown length in seconds and a last-check
 * time, then reports the node's Update result each tick. OnAwake builds the node and reads the
 * variables once. OnUpdate fails when no entity was found; otherwise it returns Success or Failure
 * based on Update.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AI冷却时长")]
	[TaskCategory("A_Server")]
	public class AINewCooldown : Action
	{
		[Tooltip("冷却监控时间(单位秒)")]
		public SharedFloat cd_time;

		[Tooltip("上一次检测时间")]
		public SharedFloat last_check_time;

		private ROGameLibs.AINewCooldown node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewCooldown.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewCooldown();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewCooldown.NodeArgs();
			args.cd_time = cd_time.swigValue;
			// The Name travels with the value, and a null Name is replaced by an empty string.
			args.cd_time_NAME = ((SharedVariable)cd_time).Name ?? "";
			args.last_check_time = last_check_time.swigValue;
			args.last_check_time_NAME = ((SharedVariable)last_check_time).Name ?? "";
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
