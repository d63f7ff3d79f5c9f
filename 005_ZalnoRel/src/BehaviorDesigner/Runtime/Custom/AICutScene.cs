/*
 * Hands the cutscene_id shared variable to a native ROGameLibs.AICutScene node and reports the
 * node's Update result for the owner's native entity as the task status.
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
	[TaskDescription("AICutScene")]
	[TaskCategory("A_Server")]
	public class AICutScene : Action
	{
		
		ROGameLibs.AICutScene node;
		 ROObject entity;

		ROGameLibs.AICutScene.NodeArgs args;

		[Tooltip("表id")]
		public SharedInt cutscene_id;

		public override void OnAwake() {
		    // Requires a DebugBehaviorTree with a non-null CppEntity on the owner; without one the
		    // task fails on every update.
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICutScene();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICutScene.NodeArgs();
			args.cutscene_id = cutscene_id.swigValue;
			// A null variable name is replaced by an empty string.
			args.cutscene_id_NAME = cutscene_id.Name ?? "";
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
