/*
 * Action task that runs a native ROGameLibs.AICalDistance node on the owner's native entity.
 * OnAwake builds the node and its NodeArgs from two target/point pairs and a result variable.
 * OnUpdate returns Success or Failure from the node's Update.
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
	[TaskDescription("计算两个目标或位置间的距离,target与dest二选一,优先用target")]
	[TaskCategory("A_Server")]
	public class AICalDistance : Action
	{
		[Tooltip("目标1")]
		public SharedTransform target1;

		[Tooltip("目的点1")]
		public SharedVector3 dest1;

		[Tooltip("目标2")]
		public SharedTransform target2;

		[Tooltip("目的点2")]
		public SharedVector3 dest2;

		[Tooltip("保存计算结果")]
		public SharedFloat store_result;

		private ROGameLibs.AICalDistance node;
		private ROGameLibs.ROObject entity;
		private ROGameLibs.AICalDistance.NodeArgs args;

		public override void OnAwake()
		{
			entity = gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if(entity == null) 
				return;

			node = new ROGameLibs.AICalDistance();
			node.SetShareData(gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICalDistance.NodeArgs();
			// Transforms are passed by variable name only, while the Vector3 points carry both
			// their value and name.
			args.target1_NAME = target1.Name ?? "";
			args.dest1 = dest1.swigValue;
			args.dest1_NAME = dest1.Name ?? "";
			args.target2_NAME = target2.Name ?? "";
			args.dest2 = dest2.swigValue;
			args.dest2_NAME = dest2.Name ?? "";
			// store_result's value is taken as it stands at awake time, along with its name; args
			// is not rebuilt later.
			args.store_result = this.store_result.swigValue;
			args.store_result_NAME = store_result.Name ?? "";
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
