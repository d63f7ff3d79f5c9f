/*
 * Passes two integer shared variables, waveid and collectid, to a native
 * ROGameLibs.AICleanCollection node and runs it against the owner's native entity on each update.
 * Setup in OnAwake must succeed for the node to exist; otherwise every update fails.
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
	[TaskDescription("AICleanCollection")]

	public class AICleanCollection : Action
	{
		
		ROGameLibs.AICleanCollection node;
		 ROObject entity;

		ROGameLibs.AICleanCollection.NodeArgs args;

		[Tooltip("")]
		public SharedInt waveid;

		[Tooltip("模板id")]
		public SharedInt collectid;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICleanCollection();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICleanCollection.NodeArgs();
			args.waveid = waveid.swigValue;
			// Each shared variable contributes both its value and its name, and a null name is
			// sent as an empty string.
			args.waveid_NAME = waveid.Name ?? "";
			args.collectid = collectid.swigValue;
			args.collectid_NAME = collectid.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    // Success comes only when the native Update returns true.
		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
