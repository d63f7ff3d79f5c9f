/*
 * Configures a native ROGameLibs.AICreateCollection node with the key integer and only_once flag
 * taken from shared variables. Each task update runs the node against the owning entity, returning
 * Success on true and Failure on false or when no entity exists.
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
	[TaskDescription("AICreateCollection")]
	[TaskCategory("A_Server")]
	public class AICreateCollection : Action
	{
		
		ROGameLibs.AICreateCollection node;
		 ROObject entity;

		ROGameLibs.AICreateCollection.NodeArgs args;

		[Tooltip("唯一采集id")]
		public SharedInt key;

		[Tooltip("是否全局只发放一次")]
		public SharedBool only_once;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			// Returning early leaves node and args null, which OnUpdate tolerates only because it
			// checks entity first.
			if (entity == null)
				return;

			node = new ROGameLibs.AICreateCollection();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICreateCollection.NodeArgs();
			args.key = key.swigValue;
			args.key_NAME = key.Name ?? "";
			args.only_once = only_once.swigValue;
			args.only_once_NAME = only_once.Name ?? "";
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
