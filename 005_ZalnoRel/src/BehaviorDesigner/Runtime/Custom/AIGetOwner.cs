/*
 * Action wrapping the native ROGameLibs.AIGetOwner node. It passes store_owner to the node once in
 * OnAwake, then calls the node's Update with the DebugBehaviorTree entity on each tick.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("获取自己的召唤者")]
	
public class AIGetOwner : Action
{
	///<summary>
	 ///保存结果
	 ///</summary>
	[Tooltip("保存结果")]
	public SharedTransform store_owner;

	ROGameLibs.AIGetOwner node;	
	ROObject entity;
	ROGameLibs.AIGetOwner.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetOwner();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetOwner.NodeArgs();
		// store_owner is a SharedTransform, so only its name is sent and no value is copied into
		// args.
		args.store_owner_NAME = store_owner.Name == null ? "" : store_owner.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// Example: with an entity present, Update returning false yields Failure; true yields
		// Success.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
