/*
 * Action wrapping the native ROGameLibs.AIGetPostion node, configured with is_self, target and
 * store_postion. OnAwake builds the node against the DebugBehaviorTree's entity and shared data,
 * and OnUpdate maps the node's Update result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获取自己或其他Entity的位置")]
	[TaskCategory("A_Server")]
	
public class AIGetPostion : Action
{
	///<summary>
	 ///是否自己
	 ///</summary>
	[Tooltip("是否自己")]
	public SharedBool is_self;
	///<summary>
	 ///目标Entity
	 ///</summary>
	[Tooltip("目标Entity")]
	public SharedTransform target;
	///<summary>
	 ///保存位置
	 ///</summary>
	[Tooltip("保存位置")]
	public SharedVector3 store_postion;

	ROGameLibs.AIGetPostion node;	
	ROObject entity;
	ROGameLibs.AIGetPostion.NodeArgs args;
	public override void OnAwake()
	{
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetPostion();
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetPostion.NodeArgs();
		args.is_self = is_self.swigValue;
		args.is_self_NAME = is_self.Name == null ? "" : is_self.Name;
		// target is a SharedTransform and is passed by name only; is_self and store_postion send
		// both value and name.
		args.target_NAME = target.Name == null ? "" : target.Name;
		args.store_postion = store_postion.swigValue;
		args.store_postion_NAME = store_postion.Name == null ? "" : store_postion.Name;
		// args is built once, after all three fields are filled, and no later step changes it.
		node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
	}

	public override TaskStatus OnUpdate()
	{
		if (entity == null) {
			return TaskStatus.Failure;
		}
			
		// With no entity, or with Update returning false, the task fails; otherwise it succeeds.
		if (!node.Update(entity)) {
			return TaskStatus.Failure;
		}
		
		return TaskStatus.Success;
	}
}
}
