/*
 * Action wrapping the native ROGameLibs.AIGetMyTeamRealPlayer node. OnAwake binds the node to this
 * GameObject's DebugBehaviorTree entity and shared data and passes it the store_target name;
 * OnUpdate runs the node and reports its outcome.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获取我的所在队伍的真实玩家")]
	[TaskCategory("A_Server")]
	
public class AIGetMyTeamRealPlayer : Action
{
	///<summary>
	 ///保存结果
	 ///</summary>
	[Tooltip("保存结果")]
	public SharedTransform store_target;

	ROGameLibs.AIGetMyTeamRealPlayer node;	
	ROObject entity;
	ROGameLibs.AIGetMyTeamRealPlayer.NodeArgs args;
	public override void OnAwake()
	{
		// Without a DebugBehaviorTree, GetComponent gives null and the ?. yields a null entity, so
		// the task stays unconfigured and every OnUpdate returns Failure.
		entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
		if (entity == null) {
			return;
		}
			
		node = new ROGameLibs.AIGetMyTeamRealPlayer();
		// The component is looked up a second time here to get the shared data that the node is
		// given.
		node.SetShareData((gameObject.GetComponent<DebugBehaviorTree>())?.GetShared());

		args = new ROGameLibs.AIGetMyTeamRealPlayer.NodeArgs();
		args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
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
