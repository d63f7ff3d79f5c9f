/*
 * Behavior Designer action that wraps the native ROGameLibs.AIGetCurrentState node. OnAwake binds
 * the node to the entity and shared data of the DebugBehaviorTree on the same GameObject and hands
 * it store_result. OnUpdate then turns the node's Update result into Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AI 获取当前状态")]
	
public class AIGetCurrentState : Action
{
	///<summary>
	 ///结果保存在这里
	 ///</summary>
	[Tooltip("结果保存在这里")]
	public SharedString store_result;

	/// <summary>
	/// node and args stay null when OnAwake finds no entity, so a non-null entity is the sign that
	/// both were set up.
	/// </summary>
	ROGameLibs.AIGetCurrentState node;	
	ROObject entity;
	ROGameLibs.AIGetCurrentState.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetCurrentState();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetCurrentState.NodeArgs();
		args.store_result = store_result.swigValue;
		args.store_result_NAME = store_result.Name == null ? "" : store_result.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// With an entity, a false Update gives Failure and a true one gives Success; this action
		// never returns Running.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
