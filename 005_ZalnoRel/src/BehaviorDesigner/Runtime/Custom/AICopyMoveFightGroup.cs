/*
 * Behavior Designer action backed by the native ROGameLibs.AICopyMoveFightGroup node. OnAwake
 * fills its NodeArgs from the uuid and area shared variables and binds the tree's shared data, and
 * OnUpdate succeeds exactly when the node's Update returns true.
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
	[TaskDescription("传送(给场景AI用)")]
	public class AICopyMoveFightGroup : Action
	{
		
		ROGameLibs.AICopyMoveFightGroup node;
		 ROObject entity;

		ROGameLibs.AICopyMoveFightGroup.NodeArgs args;

		[Tooltip("移动对象的唯一ID")]
		public SharedLong uuid;

		[Tooltip("要切换阵营ID")]
		public SharedInt area;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICopyMoveFightGroup();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICopyMoveFightGroup.NodeArgs();
			// uuid contributes only its variable name, while area contributes both its value and
			// its name.
			args.uuid_NAME = uuid.Name ?? "";
			args.area = area.swigValue;
			args.area_NAME = area.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    // Fails outright when setup found no native entity.
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
