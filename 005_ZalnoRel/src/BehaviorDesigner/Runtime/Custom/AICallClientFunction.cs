/*
 * Action task wrapping a native ROGameLibs.AICallClientFunction node. OnAwake links it to the
 * owner's native entity and shared data and fills NodeArgs. Each OnUpdate then runs it and reports
 * the outcome.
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
	[TaskDescription("调用前端功能")]
	[TaskCategory("A_Server")]
	public class AICallClientFunction : Action
	{
		[Tooltip("发给谁")]
		public ROGameLibs.AINodeAction.SendTargetType who_can_see;

		[Tooltip("如果是单个人，是谁")]
		public SharedTransform send_target;

		/// <summary>
		/// Like who_can_see, this is an enum set on the task itself, copied into args without a
		/// variable name.
		/// </summary>
		[Tooltip("要调用的功能类型")]
		public ROGameLibs.AICallClientFunction.CallBackByIdType call_type;

		[Tooltip("")]
		public SharedInt id;

		private ROGameLibs.AICallClientFunction node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICallClientFunction.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICallClientFunction();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICallClientFunction.NodeArgs();
			args.who_can_see = this.who_can_see;
			// send_target is passed only by name; no Transform value is copied here.
			args.send_target_NAME = send_target.Name ?? "";
			args.call_type = this.call_type;
			args.id = this.id.swigValue;
			args.id_NAME = id.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Failure here means OnAwake found no native entity.
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
