/*
 * Action task forwarding to a native ROGameLibs.AICallBlackCurtain node, configured once in
 * OnAwake and run once per OnUpdate against the owner's native entity.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using UnityEngine.Serialization;
using ServerConfig;
using ROLibs;
using ROGameLibs;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("调用黑幕")]
	[TaskCategory("A_Server")]
	public class AICallBlackCurtain : Action
	{
		/// <summary>
		/// A plain enum field rather than a shared variable, so it has no variable name and is set
		/// only in the task's own settings.
		/// </summary>
		[Tooltip("发给谁")]
		public ROGameLibs.AINodeAction.SendTargetType who_can_see;

		[Tooltip("如果是单个人，是谁")]
		public SharedTransform send_target;

		[Tooltip("")]
		public SharedInt id;

		private ROGameLibs.AICallBlackCurtain node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICallBlackCurtain.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICallBlackCurtain();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICallBlackCurtain.NodeArgs();
			args.who_can_see = this.who_can_see;
			// send_target contributes only its variable name; id passes value and name.
			args.send_target_NAME = send_target.Name ?? "";
			args.id = this.id.swigValue;
			args.id_NAME = id.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// The node's result maps straight to Success or Failure; Running is never returned.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
