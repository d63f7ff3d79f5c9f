/*
 * Action wrapping the native ROGameLibs.AIGetPreviousState node. It is set up the same way as the
 * current-state action: store_result is sent once in OnAwake for the DebugBehaviorTree's entity,
 * and OnUpdate reports the node's Update outcome.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AI 获取之前的状态")]
	[TaskCategory("A_Server")]
	
public class AIGetPreviousState : Action
{
	///<summary>
	 ///结果保存在这里
	 ///</summary>
	[Tooltip("结果保存在这里")]
	public SharedString store_result;

	ROGameLibs.AIGetPreviousState node;	
	ROObject entity;
	ROGameLibs.AIGetPreviousState.NodeArgs args;
	public override void OnAwake()
	{
		// A missing DebugBehaviorTree or CppEntity returns early, leaving node null; OnUpdate
		// guards that case through its entity check.
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetPreviousState();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetPreviousState.NodeArgs();
		args.store_result = store_result.swigValue;
		args.store_result_NAME = store_result.Name == null ? "" : store_result.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// Only true from Update gives Success; any false gives Failure.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
