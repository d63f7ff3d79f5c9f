/*
 * Adapter from Behavior Designer to the native ROGameLibs.AICreateDynamicCollection node, which
 * takes four shared-variable arguments: an integer collection_id, float born_radius and face, and
 * a string ai_event. All four are packed with their names in OnAwake. Each OnUpdate then runs the
 * node on the owner's entity and converts its boolean into Success or Failure.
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
	[TaskDescription("AICreateDynamicCollection")]
	[TaskCategory("A_Server")]
	public class AICreateDynamicCollection : Action
	{
		
		ROGameLibs.AICreateDynamicCollection node;
		 ROObject entity;

		ROGameLibs.AICreateDynamicCollection.NodeArgs args;

		[Tooltip("采集物表id")]
		public SharedInt collection_id;

		[Tooltip("出生半径")]
		public SharedFloat born_radius;

		[Tooltip("朝向")]
		public SharedFloat face;

		[Tooltip("采集完发送ai事件")]
		public SharedString ai_event;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICreateDynamicCollection();
			// Shared data comes from the same DebugBehaviorTree component that supplied the
			// entity.
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICreateDynamicCollection.NodeArgs();
			args.collection_id = collection_id.swigValue;
			args.collection_id_NAME = collection_id.Name ?? "";
			args.born_radius = born_radius.swigValue;
			args.born_radius_NAME = born_radius.Name ?? "";
			args.face = face.swigValue;
			args.face_NAME = face.Name ?? "";
			args.ai_event = ai_event.swigValue;
			args.ai_event_NAME = ai_event.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    // A false from Update fails the task; the task never reports Running.
		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
