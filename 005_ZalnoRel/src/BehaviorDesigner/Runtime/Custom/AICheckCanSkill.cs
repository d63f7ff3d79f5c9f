/*
 * Action task that delegates to a native ROGameLibs.AICheckCanSkill node. OnAwake builds the node
 * with the owner's shared data and NodeArgs. OnUpdate runs it on the owner's native entity,
 * succeeding only when it returns true.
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
	[TaskDescription("AICheckCanSkill")]
	[TaskCategory("A_Server")]
	public class AICheckCanSkill : Action
	{
		[Tooltip("鐩\uE1BD爣")]
		public SharedTransform target;

		[Tooltip("鎶?鑳絠d(涓嶆槸skill_effect)")]
		public SharedString skill_id;

		[Tooltip("鎶?鑳界瓑绾?")]
		public SharedInt skill_level;

		private ROGameLibs.AICheckCanSkill node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICheckCanSkill.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICheckCanSkill();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckCanSkill.NodeArgs();
			// target contributes only its variable name, while skill_id and skill_level carry
			// value and name.
			args.target_NAME = target.Name ?? "";
			args.skill_id = this.skill_id.swigValue;
			args.skill_id_NAME = skill_id.Name ?? "";
			args.skill_level = this.skill_level.swigValue;
			args.skill_level_NAME = skill_level.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// entity is null only when OnAwake found no DebugBehaviorTree or CppEntity; node was
			// then never built.
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
