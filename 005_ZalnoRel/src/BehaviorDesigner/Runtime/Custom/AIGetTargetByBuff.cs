/*
 * Action wrapping the native ROGameLibs.AIGetTargetByBuff node, configured with buff_id and
 * store_target. OnAwake builds the node for the DebugBehaviorTree's entity and shared data, and
 * OnUpdate maps the node's Update result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("根据Buff获得目标")]
	[TaskCategory("A_Server")]
	
public class AIGetTargetByBuff : Action
{
	///<summary>
	 ///buff id
	 ///</summary>
	[Tooltip("buff id")]
	public SharedInt buff_id;
	///<summary>
	 ///保存目标
	 ///</summary>
	[Tooltip("保存目标")]
	public SharedTransform store_target;

	ROGameLibs.AIGetTargetByBuff node;	
	ROObject entity;
	ROGameLibs.AIGetTargetByBuff.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetTargetByBuff();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetTargetByBuff.NodeArgs();
		// buff_id sends value and name; store_target, a SharedTransform, sends only its name.
		args.buff_id = buff_id.swigValue;
		args.buff_id_NAME = buff_id.Name == null ? "" : buff_id.Name;
		args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// With the entity set, Update returning false ends the task with Failure, and true ends it
		// with Success.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
