/*
 * Configures a native AINewGroupFindEntityId node with a monster table ID, an inner and outer
 * radius, an angle in degrees and the name of an output list, then runs it each update against the
 * owner's native entity. All configuration is done once in OnAwake. If DebugBehaviorTree or its
 * CppEntity is missing, setup stops early and every update fails. A true result from Update gives
 * Success.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("根据怪物配表ID找entity_id组")]
	public class AINewGroupFindEntityId : Action
	{
		[Tooltip("配表ID")]
		public SharedInt monster_table_id;
		[Tooltip("内圆半径")]
		public SharedFloat distance_short;
		[Tooltip("外圆半径")]
		public SharedFloat distance_long;
		[Tooltip("角度 单位度")]
		public SharedFloat angle;
		[Tooltip("保存monster_table_id组的容器")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindEntityId node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindEntityId.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindEntityId();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindEntityId.NodeArgs();
			// Values are copied from the shared variables at awake time.
			args.monster_table_id = (int)(monster_table_id.swigValue);
			args.monster_table_id_NAME = (string)((SharedVariable)monster_table_id).Name ?? "";
			args.distance_short = (float)(distance_short.swigValue);
			args.distance_short_NAME = (string)((SharedVariable)distance_short).Name ?? "";
			args.distance_long = (float)(distance_long.swigValue);
			args.distance_long_NAME = (string)((SharedVariable)distance_long).Name ?? "";
			args.angle = (float)(angle.swigValue);
			args.angle_NAME = (string)((SharedVariable)angle).Name ?? "";
			// The output list passes only its variable name; its value is not read here.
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
