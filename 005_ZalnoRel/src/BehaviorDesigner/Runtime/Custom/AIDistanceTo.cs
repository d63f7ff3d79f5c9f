/*
 * Wraps the native ROGameLibs.AIDistanceTo node for the behavior tree, passing a target transform
 * variable, a dest position and a float store_result variable. OnAwake builds and configures the
 * node once. OnUpdate runs it on the owner's native entity and returns Success only when it
 * reports true.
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
	[TaskDescription("计算自己与其他目标或位置的距离")]
	public class AIDistanceTo : Action
	{
		
		ROGameLibs.AIDistanceTo node;
		 ROObject entity;

		ROGameLibs.AIDistanceTo.NodeArgs args;

		[Tooltip("目标Entity")]
		public SharedTransform target;

		[Tooltip("目标位置")]
		public SharedVector3 dest;

		[Tooltip("结果保存在这里")]
		public SharedFloat store_result;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AIDistanceTo();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIDistanceTo.NodeArgs();
			// target sends just its variable name, while dest and store_result send both value and
			// name.
			args.target_NAME = target.Name ?? "";
			args.dest = dest.swigValue;
			args.dest_NAME = dest.Name ?? "";
			args.store_result = store_result.swigValue;
			args.store_result_NAME = store_result.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    // Covers the case where OnAwake found no entity and left node null.
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
