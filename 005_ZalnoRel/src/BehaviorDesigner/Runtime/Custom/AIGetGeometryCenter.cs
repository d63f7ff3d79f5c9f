/*
 * Action that configures the native ROGameLibs.AIGetGeometryCenter node once in OnAwake with
 * is_include_myself. On every tick it then forwards the DebugBehaviorTree's entity to the node's
 * Update and maps the bool result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获得小队成员的几何中心")]
	[TaskCategory("A_Server")]
	
public class AIGetGeometryCenter : Action
{
	///<summary>
	 ///算位置的时候，是否包括自己
	 ///</summary>
	[Tooltip("算位置的时候，是否包括自己")]
	public SharedBool is_include_myself;

	ROGameLibs.AIGetGeometryCenter node;	
	ROObject entity;
	ROGameLibs.AIGetGeometryCenter.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetGeometryCenter();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetGeometryCenter.NodeArgs();
		// The bool's swigValue and its variable name both go into NodeArgs; an unnamed variable,
		// for example, gives is_include_myself_NAME the value "".
		args.is_include_myself = is_include_myself.swigValue;
		args.is_include_myself_NAME = is_include_myself.Name == null ? "" : is_include_myself.Name;
		// NodeArgs are built and handed over only here; OnUpdate never rebuilds or resends them.
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
