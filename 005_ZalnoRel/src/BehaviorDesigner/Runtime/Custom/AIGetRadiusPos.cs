/*
 * Action wrapping the native ROGameLibs.AIGetRadiusPos node, which is given a radius and an output
 * position. OnAwake ties the node to this GameObject's DebugBehaviorTree entity and shared data,
 * and OnUpdate converts its Update result into a task status.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGetRadiusPos")]
	
public class AIGetRadiusPos : Action
{
	///<summary>
	 ///自己半径（判断范围内有没有owner）
	 ///</summary>
	[Tooltip("自己半径（判断范围内有没有owner）")]
	public SharedFloat radius;
	///<summary>
	 ///保存位置
	 ///</summary>
	[Tooltip("保存位置")]
	public SharedVector3 store_postion;

	ROGameLibs.AIGetRadiusPos node;	
	ROObject entity;
	ROGameLibs.AIGetRadiusPos.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetRadiusPos();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetRadiusPos.NodeArgs();
		// radius and store_postion each send their swigValue and their name; radius is passed
		// without any range check here.
		args.radius = radius.swigValue;
		args.radius_NAME = radius.Name == null ? "" : radius.Name;
		args.store_postion = store_postion.swigValue;
		args.store_postion_NAME = store_postion.Name == null ? "" : store_postion.Name;
		// NodeArgs are set on the node just once; nothing sends them again later.
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// The entity given to Update is the one cached during OnAwake.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
