/*
 * Wraps the native AIGuide node: OnAwake fills its args from four shared variables and one plain
 * enum field, and OnUpdate runs it against the owner's entity, turning its boolean result into
 * Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("前进箭头")]
	[TaskCategory("A_Server")]
	public class AIGuide : Action
	{
		[Tooltip("是否有效")]
		public BehaviorDesigner.Runtime.SharedBool disable;
		[Tooltip("箭头方向")]
		public BehaviorDesigner.Runtime.SharedVector3 face;
		[Tooltip("发给指定目标")]
		public BehaviorDesigner.Runtime.SharedTransform send_target;
		/// <summary>
		/// who_can_see is a plain enum field, not a shared variable, so it is fixed per task in the
		/// editor and no name is passed for it.
		/// </summary>
		[Tooltip("同步类型")]
		public ROGameLibs.AINodeAction.SendTargetType who_can_see;
		[Tooltip("自动关闭引导箭头时间（浮点，秒）")]
		public BehaviorDesigner.Runtime.SharedFloat auto_disable_time;
		ROGameLibs.AIGuide node = null;
		private ROObject entity;
		ROGameLibs.AIGuide.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGuide();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGuide.NodeArgs();
			args.disable = disable.swigValue;
			args.disable_NAME = disable.Name == null ? "" : disable.Name;
			args.face = face.swigValue;
			args.face_NAME = face.Name == null ? "" : face.Name;
			// send_target passes only its name; disable, face and auto_disable_time pass their
			// values as well.
			args.send_target_NAME = send_target.Name == null ? "" : send_target.Name;
			// The enum is assigned as is, with no null handling needed since it is a value type.
			args.who_can_see = who_can_see;
			args.auto_disable_time = auto_disable_time.swigValue;
			args.auto_disable_time_NAME = auto_disable_time.Name == null ? "" : auto_disable_time.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
