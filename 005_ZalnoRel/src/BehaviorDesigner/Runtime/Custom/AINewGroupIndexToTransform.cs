/*
 * Action around the native AINewGroupIndexToTransform node. OnAwake sends an index value plus the
 * names of a long list and a Transform variable, and OnUpdate reports the node's Update result as
 * Success or Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("根据索引获取容器的玩家")]
	public class AINewGroupIndexToTransform : Action
	{
		[Tooltip("索引号")]
		public SharedInt index;
		[Tooltip("筛选组")]
		public SharedLongList store_groups;
		[Tooltip("保存对象")]
		public SharedTransform store_transform;

		private ROGameLibs.AINewGroupIndexToTransform node;
		private ROObject entity;
		private ROGameLibs.AINewGroupIndexToTransform.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupIndexToTransform();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupIndexToTransform.NodeArgs();
			// The index is read once, at awake; later changes are not resent by this class.
			args.index = (int)(index.swigValue);
			args.index_NAME = (string)((SharedVariable)index).Name ?? "";
			// Neither store_groups nor store_transform has its value read; only their shared
			// variable names reach the node.
			args.store_groups_NAME = (string)((SharedVariable)store_groups).Name ?? "";
			args.store_transform_NAME = (string)((SharedVariable)store_transform).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null) return TaskStatus.Failure;
			if (!node.Update(entity)) return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
