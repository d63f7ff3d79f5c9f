/*
 * Action wrapping the native ROGameLibs.AIGetOwnerRadiusPos node, which receives three radii, an
 * angle and an output position. OnAwake resolves the entity from the DebugBehaviorTree on this
 * GameObject, binds the node to that component's shared data and packs every field into NodeArgs.
 * OnUpdate then calls Update with that entity and reports Failure or Success.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGetOwnerRadiusPos")]
	
public class AIGetOwnerRadiusPos : Action
{
	///<summary>
	 ///自己半径（判断范围内有没有owner）
	 ///</summary>
	[Tooltip("自己半径（判断范围内有没有owner）")]
	public SharedFloat self_radius;
	///<summary>
	 ///owner内半径
	 ///</summary>
	[Tooltip("owner内半径")]
	public SharedFloat owner_min_radius;
	///<summary>
	 ///owner外半径
	 ///</summary>
	[Tooltip("owner外半径")]
	public SharedFloat owner_max_radius;
	///<summary>
	 ///角度
	 ///</summary>
	[Tooltip("角度")]
	public SharedFloat angle;
	///<summary>
	 ///保存位置
	 ///</summary>
	[Tooltip("保存位置")]
	public SharedVector3 store_postion;

	ROGameLibs.AIGetOwnerRadiusPos node;	
	ROObject entity;
	ROGameLibs.AIGetOwnerRadiusPos.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetOwnerRadiusPos();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetOwnerRadiusPos.NodeArgs();
		// The five fields each give a value and name pair in declaration order: self_radius,
		// owner_min_radius, owner_max_radius, angle, then store_postion. The radii and angle go
		// through here without any check of range or of min against max.
		args.self_radius = self_radius.swigValue;
		args.self_radius_NAME = self_radius.Name == null ? "" : self_radius.Name;
		args.owner_min_radius = owner_min_radius.swigValue;
		args.owner_min_radius_NAME = owner_min_radius.Name == null ? "" : owner_min_radius.Name;
		args.owner_max_radius = owner_max_radius.swigValue;
		args.owner_max_radius_NAME = owner_max_radius.Name == null ? "" : owner_max_radius.Name;
		args.angle = angle.swigValue;
		args.angle_NAME = angle.Name == null ? "" : angle.Name;
		args.store_postion = store_postion.swigValue;
		args.store_postion_NAME = store_postion.Name == null ? "" : store_postion.Name;
		// SetNodeArgs runs only after every field is filled, so the node is handed a complete
		// NodeArgs once, during OnAwake.
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// A node Update returning false, like a missing entity, ends the task with Failure.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
