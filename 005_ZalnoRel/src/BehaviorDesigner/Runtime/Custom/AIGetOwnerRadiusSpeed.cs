/*
 * Action wrapping the native ROGameLibs.AIGetOwnerRadiusSpeed node. store_speed is set up once in
 * OnAwake for the DebugBehaviorTree's entity, and each OnUpdate returns Success only if the node's
 * Update returns true.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AIGetOwnerRadiusSpeed")]
	[TaskCategory("A_Server")]
	
public class AIGetOwnerRadiusSpeed : Action
{
	///<summary>
	 ///保存owner的速度
	 ///</summary>
	[Tooltip("保存owner的速度")]
	public SharedInt store_speed;

	ROGameLibs.AIGetOwnerRadiusSpeed node;	
	ROObject entity;
	ROGameLibs.AIGetOwnerRadiusSpeed.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetOwnerRadiusSpeed();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetOwnerRadiusSpeed.NodeArgs();
		// store_speed is a SharedInt, so both its swigValue and its name are packed; a null name
		// is sent as "".
		args.store_speed = store_speed.swigValue;
		args.store_speed_NAME = store_speed.Name == null ? "" : store_speed.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// Update is called with the same entity on every tick, because the entity is read once in
		// OnAwake.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
