/*
 * Task wrapper around the native ROGameLibs.AICheckTargetID node. The target_id value and name,
 * plus the chosen target_status, are packed into NodeArgs once in OnAwake, and each OnUpdate asks
 * the node to evaluate against the owner's native entity.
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
	[TaskDescription("AICheckTargetID")]

	public class AICheckTargetID : Action
	{
		
		ROGameLibs.AICheckTargetID node;
		 ROObject entity;

		ROGameLibs.AICheckTargetID.NodeArgs args;

		[Tooltip("副本目标id")]
		public SharedInt target_id;

		[Tooltip("副本目标是否为该状态")]
		public ROGameLibs.AICheckTargetID.TargetStatus target_status;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			// Returning here leaves node null; OnUpdate then returns Failure on every tick instead
			// of dereferencing it.
			if (entity == null)
				return;

			node = new ROGameLibs.AICheckTargetID();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckTargetID.NodeArgs();
			args.target_id = target_id.swigValue;
			args.target_id_NAME = target_id.Name ?? "";
			args.target_status = target_status;
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    // Any false from the native check fails the task; there is no Running state.
		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
