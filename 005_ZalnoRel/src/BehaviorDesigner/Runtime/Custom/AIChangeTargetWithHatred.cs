/*
 * Action task wrapping a native ROGameLibs.AIChangeTargetWithHatred node. OnAwake attaches it to
 * the owner's native entity and shared data and fills NodeArgs from four inputs. OnUpdate then
 * runs it and turns its bool into Success or Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.Serialization;
using ServerConfig;
using ROLibs;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("接收AI成为被吟唱对象事件")]
	[TaskCategory("A_Server")]
	public class AIChangeTargetWithHatred : Action
	{
		[Tooltip("仇恨改变对象的UUID")]
		public SharedLong entity_uuid;

		[Tooltip("是否切换成为当前对象 0:不切换 非0:切换")]
		public SharedInt entity_change_target;

		[Tooltip("插入仇恨第几位 -1代表最后1名，1代表第1名")]
		public SharedInt hatred_queue;

		[Tooltip("增加多少仇恨值")]
		public SharedInt hatred_add_value;

		private ROGameLibs.AIChangeTargetWithHatred node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIChangeTargetWithHatred.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIChangeTargetWithHatred();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIChangeTargetWithHatred.NodeArgs();
			// entity_uuid is passed by variable name only; the three int inputs below pass both
			// value and name.
			args.entity_uuid_NAME = entity_uuid.Name ?? "";
			args.entity_change_target = this.entity_change_target.swigValue;
			args.entity_change_target_NAME = entity_change_target.Name ?? "";
			// The value is passed through unchanged, so only the native node interprets it, for
			// example -1 or 1 as the tooltip describes.
			args.hatred_queue = this.hatred_queue.swigValue;
			args.hatred_queue_NAME = hatred_queue.Name ?? "";
			args.hatred_add_value = this.hatred_add_value.swigValue;
			args.hatred_add_value_NAME = hatred_add_value.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Fails at once if OnAwake found no native entity.
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
