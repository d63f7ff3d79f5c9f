/*
 * Thin adapter from Behavior Designer to the native ROGameLibs.AICleanDoodad node, which receives
 * one integer argument, doodadid, and is evaluated once per task update against the owner's
 * CppEntity.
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
	[TaskDescription("AICleanDoodad")]

	public class AICleanDoodad : Action
	{
		
		ROGameLibs.AICleanDoodad node;
		 ROObject entity;

		ROGameLibs.AICleanDoodad.NodeArgs args;

		[Tooltip("id")]
		public SharedInt doodadid;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			// An owner without a DebugBehaviorTree component, or one with no CppEntity, ends setup
			// here and leaves the task failing on every update.
			if (entity == null)
				return;

			node = new ROGameLibs.AICleanDoodad();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICleanDoodad.NodeArgs();
			args.doodadid = doodadid.swigValue;
			args.doodadid_NAME = doodadid.Name ?? "";
			// Arguments are handed over once; nothing in OnUpdate resends them.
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
