/*
 * Action wrapping the native ROGameLibs.AIGetRealTimeSinceStartup node with a single float field,
 * store_result. OnAwake configures the node for the DebugBehaviorTree's entity, and OnUpdate
 * returns Success when the node's Update succeeds.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("")]
	
public class AIGetRealTimeSinceStartup : Action
{
	[Tooltip("")]
	public SharedFloat store_result;

	ROGameLibs.AIGetRealTimeSinceStartup node;	
	ROObject entity;
	ROGameLibs.AIGetRealTimeSinceStartup.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetRealTimeSinceStartup();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetRealTimeSinceStartup.NodeArgs();
		// The float's swigValue and its name are both passed; a null name becomes "" so the NAME
		// field is never null.
		args.store_result = store_result.swigValue;
		args.store_result_NAME = store_result.Name == null ? "" : store_result.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// Failure comes from either a missing entity or a false Update; this task never reports
		// Running.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
