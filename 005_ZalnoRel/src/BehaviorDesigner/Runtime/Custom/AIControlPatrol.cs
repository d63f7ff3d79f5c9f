/*
 * Connects the behavior tree to a native ROGameLibs.AIControlPatrol node, configured with the
 * entitys list variable and the start_or_not flag. OnAwake prepares the node once, and OnUpdate
 * reports its boolean result as Success or Failure.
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
	[TaskDescription("AIControlPatrol")]
	[TaskCategory("A_Server")]
	public class AIControlPatrol : Action
	{
		
		ROGameLibs.AIControlPatrol node;
		 ROObject entity;

		ROGameLibs.AIControlPatrol.NodeArgs args;

		[Tooltip("目标对象列表")]
		public SharedLongList entitys;

		[Tooltip("开始or停止")]
		public SharedBool start_or_not;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AIControlPatrol();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIControlPatrol.NodeArgs();
			// Only the name of the entitys list variable is placed in args, unlike start_or_not,
			// which also sends its value.
			args.entitys_NAME = entitys.Name ?? "";
			args.start_or_not = start_or_not.swigValue;
			args.start_or_not_NAME = start_or_not.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    // No entity means no node, so this check must stay first.
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
