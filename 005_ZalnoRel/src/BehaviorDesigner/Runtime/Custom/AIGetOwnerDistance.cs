/*
 * Action wrapping the native ROGameLibs.AIGetOwnerDistance node. OnAwake gives the node the entity
 * and shared data from this GameObject's DebugBehaviorTree plus store_distance. OnUpdate turns
 * each Update call into Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription(" AIGetOwnerDistance")]
	
public class AIGetOwnerDistance : Action
{
	///<summary>
	 ///返回直线距离
	 ///</summary>
	[Tooltip("返回直线距离")]
	public SharedInt store_distance;

	ROGameLibs.AIGetOwnerDistance node;	
	ROObject entity;
	ROGameLibs.AIGetOwnerDistance.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetOwnerDistance();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetOwnerDistance.NodeArgs();
		// The SharedInt's swigValue and name are both handed over, the same pairing every
		// non-Transform shared field uses in these actions.
		args.store_distance = store_distance.swigValue;
		args.store_distance_NAME = store_distance.Name == null ? "" : store_distance.Name;
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// The entity check above must come first, because node is null whenever entity is.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
