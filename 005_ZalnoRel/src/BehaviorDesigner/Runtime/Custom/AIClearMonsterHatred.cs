/*
 * Builds a native ROGameLibs.AIClearMonsterHatred node from the inspector's is_self flag and
 * monster_uuid variable. Each task update then runs the node on the owner's native entity,
 * reporting Success when it returns true and Failure otherwise.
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
	[TaskDescription("AIClearMonsterHatred")]

	public class AIClearMonsterHatred : Action
	{
		
		ROGameLibs.AIClearMonsterHatred node;
		 ROObject entity;

		ROGameLibs.AIClearMonsterHatred.NodeArgs args;

		[Tooltip("是自己就勾上")]
		public SharedBool is_self;

		[Tooltip("怪物uuid")]
		public SharedLong monster_uuid;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AIClearMonsterHatred();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIClearMonsterHatred.NodeArgs();
			args.is_self = is_self.swigValue;
			args.is_self_NAME = is_self.Name ?? "";
			// For monster_uuid only the shared variable's name is assigned; no value field is set
			// on args.
			args.monster_uuid_NAME = monster_uuid.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    // Guards the case where OnAwake returned early and node was never created.
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
