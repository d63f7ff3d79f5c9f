/*
 * Behavior tree action that hands its work to a native ROGameLibs.AIBuffNormal node. OnAwake binds
 * the node to the owner's native entity and shared data and packs the inputs into NodeArgs once.
 * Each OnUpdate then runs the node on that entity.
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
	[TaskDescription("")]
	[TaskCategory("A_Server")]
	public class AIBuffNormal : Action
	{
		[Tooltip("")]
		public SharedInt buff_id;

		[Tooltip("")]
		public SharedTransform firer;

		[Tooltip("")]
		public SharedTransform hoster;

		private ROGameLibs.AIBuffNormal node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIBuffNormal.NodeArgs args;

		public override void OnAwake()
		{
			// Without a DebugBehaviorTree or its CppEntity, setup stops here and node stays null;
			// OnUpdate tests entity first, so it fails rather than touching node.
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIBuffNormal();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIBuffNormal.NodeArgs();
			args.buff_id = this.buff_id.swigValue;
			args.buff_id_NAME = buff_id.Name ?? "";
			args.firer_NAME = firer.Name ?? "";
			args.hoster_NAME = hoster.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
