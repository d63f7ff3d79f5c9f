/*
 * Configures a native AINewGroupFindByEntityType node with an entity type, an inner and outer
 * radius, an angle and an output list name, then runs it each update against the owner's native
 * entity. Setup happens once in OnAwake and needs the DebugBehaviorTree component to expose
 * CppEntity; otherwise the task fails on every update. The bool from the node's Update decides
 * Success or Failure.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("检测附近一定范围内的特定类型目标")]
	[TaskCategory("A_Server")]
	public class AINewGroupFindByEntityType : Action
	{
		[Tooltip("实体类型")]
		public EntityTypeMain entity_type;
		[Tooltip("内圆半径")]
		public SharedFloat distance_short;
		[Tooltip("外圆半径")]
		public SharedFloat distance_long;
		[Tooltip("角度 单位度")]
		public SharedFloat angle;
		[Tooltip("保存变量")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindByEntityType node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindByEntityType.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindByEntityType();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindByEntityType.NodeArgs();
			args.entity_type = entity_type;
			// Each float is read from its shared variable at awake time, and its name goes
			// alongside, with null turned into an empty string.
			args.distance_short = (float)(distance_short.swigValue);
			args.distance_short_NAME = (string)((SharedVariable)distance_short).Name ?? "";
			args.distance_long = (float)(distance_long.swigValue);
			args.distance_long_NAME = (string)((SharedVariable)distance_long).Name ?? "";
			args.angle = (float)(angle.swigValue);
			args.angle_NAME = (string)((SharedVariable)angle).Name ?? "";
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
