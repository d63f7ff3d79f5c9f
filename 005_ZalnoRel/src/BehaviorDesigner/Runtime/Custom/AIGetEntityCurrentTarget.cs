/*
 * Action that runs the native ROGameLibs.AIGetEntityCurrentTarget node for the entity owning this
 * GameObject's DebugBehaviorTree. It passes the node get_target_entity and store_target, and it
 * reports Success only when the node's Update returns true.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获取当前特定Entity的当前攻击目标")]
	[TaskCategory("A_Server")]
	
public class AIGetEntityCurrentTarget : Action
{
	///<summary>
	 ///想要获取get_target_entity的当前攻击目标
	 ///</summary>
	[Tooltip("想要获取get_target_entity的当前攻击目标")]
	public SharedTransform get_target_entity;
	///<summary>
	 ///存储获取的当前攻击目标
	 ///</summary>
	[Tooltip("存储获取的当前攻击目标")]
	public SharedTransform store_target;

	ROGameLibs.AIGetEntityCurrentTarget node;	
	ROObject entity;
	ROGameLibs.AIGetEntityCurrentTarget.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetEntityCurrentTarget();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetEntityCurrentTarget.NodeArgs();
		// Both SharedTransform fields are passed by name only, with no swigValue copied. A null
		// Name is sent as an empty string, so the NAME fields are never null.
		args.get_target_entity_NAME = get_target_entity.Name == null ? "" : get_target_entity.Name;
		args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// Update receives the entity cached in OnAwake on each tick; a false return is reported as
		// Failure.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
