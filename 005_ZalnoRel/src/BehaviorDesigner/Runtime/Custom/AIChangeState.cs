/*
 * Action task that hands a state string to a native ROGameLibs.AIChangeState node, set up once in
 * OnAwake and run once per OnUpdate on the owner's native entity.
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
	[TaskCategory("A_Server")]
	[TaskDescription("AI 切换状态")]
	public class AIChangeState : Action
	{
		[Tooltip("新进入的状态(自定义)")]
		public SharedString state;

		private ROGameLibs.AIChangeState node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIChangeState.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIChangeState();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIChangeState.NodeArgs();
			// Both the string's current value and its variable name go to the node; a null name
			// becomes empty.
			args.state = this.state.swigValue;
			args.state_NAME = state.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// The native Update decides the result; false fails the task.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
