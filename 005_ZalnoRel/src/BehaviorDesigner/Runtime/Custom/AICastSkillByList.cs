/*
 * Action task that delegates to a native ROGameLibs.AICastSkillByList node. It builds the node and
 * its NodeArgs once in OnAwake and runs it on the owner's native entity on every OnUpdate.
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
	[TaskDescription("AICastSkillByList")]
	public class AICastSkillByList : Action
	{
		[Tooltip("鐩\uE1BD爣uuid")]
		public SharedLong target_uuid;

		[Tooltip("0:姒傜巼閲婃斁")]
		public SharedInt cast_type;

		[Tooltip("鍙\uE21E噴鏀剧殑鎶?鑳?")]
		public SharedLongList store_skills;

		private ROGameLibs.AICastSkillByList node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICastSkillByList.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICastSkillByList();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICastSkillByList.NodeArgs();
			// target_uuid gives only its variable name, while cast_type and store_skills pass
			// their current values as well.
			args.target_uuid_NAME = target_uuid.Name ?? "";
			args.cast_type = this.cast_type.swigValue;
			args.cast_type_NAME = cast_type.Name ?? "";
			// args is filled only here; nothing in this class updates it afterwards.
			args.store_skills = store_skills.swigValue;
			args.store_skills_NAME = store_skills.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			// A false from the native node fails the task; otherwise it succeeds in the same tick.
			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
