/*
 * Action task that runs a native ROGameLibs.AIChangeDungeons node. OnAwake binds it to the owner's
 * native entity and shared data with a single integer argument, and OnUpdate reports the node's
 * result.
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
	[TaskDescription("AIChangeDungeons")]
	public class AIChangeDungeons : Action
	{
		[Tooltip("前往去的副本id")]
		public SharedInt jump_dungeons_id_;

		private ROGameLibs.AIChangeDungeons node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIChangeDungeons.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIChangeDungeons();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIChangeDungeons.NodeArgs();
			args.jump_dungeons_id_ = this.jump_dungeons_id_.swigValue;
			// The args name field is the variable name plus _NAME, hence the double underscore
			// after the trailing underscore in jump_dungeons_id_.
			args.jump_dungeons_id__NAME = jump_dungeons_id_.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// No entity means OnAwake skipped setup, so the task fails.
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
