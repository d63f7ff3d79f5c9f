/*
 * Wraps the native AINewGroupFindLocation node, which is given inner and outer radii in metres, an
 * angle in degrees, a friend/enemy flag and the name of an output list. OnAwake reads each shared
 * variable's value and name once and sends them as NodeArgs. OnUpdate runs the node on the owner's
 * native entity and returns Success only when it reports true.
 */
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("检测距离")]
	public class AINewGroupFindLocation : Action
	{
		[Tooltip("内圆半径 1米")]
		public SharedFloat distance_short;
		[Tooltip("外圆半径 1米")]
		public SharedFloat distance_long;
		[Tooltip("角度 单位1度")]
		public SharedFloat angle;
		[Tooltip("友军:false 敌军:true")]
		public SharedBool friend_enemy;
		[Tooltip("保存变量")]
		public SharedLongList store_entitys;

		private ROGameLibs.AINewGroupFindLocation node;
		private ROObject entity;
		private ROGameLibs.AINewGroupFindLocation.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) return;
			node = new ROGameLibs.AINewGroupFindLocation();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

			args = new ROGameLibs.AINewGroupFindLocation.NodeArgs();
			args.distance_short = (float)(distance_short.swigValue);
			args.distance_short_NAME = (string)((SharedVariable)distance_short).Name ?? "";
			args.distance_long = (float)(distance_long.swigValue);
			args.distance_long_NAME = (string)((SharedVariable)distance_long).Name ?? "";
			args.angle = (float)(angle.swigValue);
			args.angle_NAME = (string)((SharedVariable)angle).Name ?? "";
			// Per the tooltip, false selects friendly units and true selects hostile ones; the
			// bool is forwarded unchanged.
			args.friend_enemy = (bool)(friend_enemy.swigValue);
			args.friend_enemy_NAME = (string)((SharedVariable)friend_enemy).Name ?? "";
			// The output list contributes only its name, or an empty string if it is unnamed.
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
