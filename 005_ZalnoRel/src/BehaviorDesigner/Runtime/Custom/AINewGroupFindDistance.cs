/*
 * Wraps the native AINewGroupFindDistance node. OnAwake sends a near and a far distance plus the
 * output list name, and OnUpdate calls Update on the owner's native entity, returning Success for
 * true and Failure for false or when no entity was found.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("根据距离进行筛选 <同心圆轮>")]
	[TaskCategory("A_Server")]
	public class AINewGroupFindDistance : Action
	{
		[Tooltip("最近距离,精确到0.1米")]
		public SharedFloat near_len;
		[Tooltip("最远距离,精确到0.1米")]
		public SharedFloat far_len;
		[Tooltip("保存容器")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindDistance node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindDistance.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindDistance();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindDistance.NodeArgs();
			// Both distances are sampled from their shared variables once, here; the tooltips
			// state 0.1 metre precision, but this class passes the floats without rounding.
			args.near_len = (float)(near_len.swigValue);
			args.near_len_NAME = (string)((SharedVariable)near_len).Name ?? "";
			args.far_len = (float)(far_len.swigValue);
			args.far_len_NAME = (string)((SharedVariable)far_len).Name ?? "";
			args.store_entitys_NAME = (string)((SharedVariable)store_entitys).Name ?? "";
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
