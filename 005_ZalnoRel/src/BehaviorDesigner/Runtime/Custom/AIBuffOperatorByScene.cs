/*
 * Action task wrapping a native ROGameLibs.AIBuffOperatorByScene node, set up once in OnAwake with
 * the owner's native entity, shared data and packed arguments, then run once per tick in OnUpdate.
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
	[TaskDescription("AIBuffOperatorByScene")]
	[TaskCategory("A_Server")]
	public class AIBuffOperatorByScene : Action
	{
		[Tooltip("0:玩家 1:怪物")]
		public SharedInt type;

		[Tooltip("entityuuid")]
		public SharedLongList tuuid;

		private ROGameLibs.AIBuffOperatorByScene node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AIBuffOperatorByScene.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AIBuffOperatorByScene();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIBuffOperatorByScene.NodeArgs();
			// type goes in as both value and name, while tuuid, a list of longs, contributes only
			// its variable name.
			args.type = this.type.swigValue;
			args.type_NAME = type.Name ?? "";
			args.tuuid_NAME = tuuid.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Also covers an OnAwake that bailed out early, where node was never created.
			if(entity == null)
				return TaskStatus.Failure;

			if(!node.Update(entity))
				return TaskStatus.Failure;

			return TaskStatus.Success;
		}
	}
}
