/*
 * Bridges a Behavior Designer action to the native ROGameLibs.AICheckWaveFinish node, passing it
 * the wave_id shared variable's value and name. Success or failure comes entirely from the node's
 * Update on the owning entity.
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
	[TaskDescription("AICheckWaveFinish")]

	public class AICheckWaveFinish : Action
	{
		
		ROGameLibs.AICheckWaveFinish node;
		 ROObject entity;

		ROGameLibs.AICheckWaveFinish.NodeArgs args;

		[Tooltip("波次id")]
		public SharedInt wave_id;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICheckWaveFinish();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckWaveFinish.NodeArgs();
			// Both the current value and the variable name are sent, with a null name replaced by
			// an empty string.
			args.wave_id = wave_id.swigValue;
			args.wave_id_NAME = wave_id.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    // The result is binary: the task never reports Running.
		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
