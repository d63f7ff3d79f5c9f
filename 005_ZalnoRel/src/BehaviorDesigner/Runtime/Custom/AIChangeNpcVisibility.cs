/*
 * Action task forwarding to a native ROGameLibs.AIChangeNpcVisibility node. OnAwake packs npc_id
 * and visible into NodeArgs, each as value plus variable name, and OnUpdate runs the node on the
 * owner's native entity.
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
	[TaskDescription("AIChangeNpcVisibility")]
	[TaskCategory("A_Server")]
	public class AIChangeNpcVisibility : Action
	{
		[Tooltip("npcid")]
		public SharedInt npc_id;

		[Tooltip("是否可见")]
		public SharedBool visible;

		private ROGameLibs.AIChangeNpcVisibility node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIChangeNpcVisibility.NodeArgs args;

		public override void OnAwake()
		{
			// A missing DebugBehaviorTree or CppEntity leaves node and args unset; OnUpdate then
			// fails on every tick.
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIChangeNpcVisibility();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIChangeNpcVisibility.NodeArgs();
			args.npc_id = this.npc_id.swigValue;
			args.npc_id_NAME = npc_id.Name ?? "";
			args.visible = this.visible.swigValue;
			args.visible_NAME = visible.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// Success and Failure come straight from the node's bool; the task never reports
			// Running.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
