/*
 * Wraps the native ROGameLibs.AICooldown node, giving it two float shared variables, cd_time and
 * last_check_time, by value and name. Whether the task succeeds on a given tick is decided
 * entirely by the native Update call on the owner's entity.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using ROGameLibs;
using Action = BehaviorDesigner.Runtime.Tasks.Action;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AI冷却时长")]

	public class AICooldown : Action
	{
		
		ROGameLibs.AICooldown node;
		 ROObject entity;

		ROGameLibs.AICooldown.NodeArgs args;

		[Tooltip("冷却监控时间(单位秒)")]
		public SharedFloat cd_time;

		[Tooltip("上一次检测时间")]
		public SharedFloat last_check_time;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICooldown();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICooldown.NodeArgs();
			args.cd_time = cd_time.swigValue;
			// Names are sent alongside values; a null name becomes an empty string, so the name
			// field is never assigned null.
			args.cd_time_NAME = cd_time.Name ?? "";
			args.last_check_time = last_check_time.swigValue;
			args.last_check_time_NAME = last_check_time.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
