/*
 * Forwards wall settings from the inspector to the native ROGameLibs.AIInitWallData node and runs
 * it. OnAwake builds the node's argument struct from three shared variables and one enum. OnUpdate
 * fails without an entity and otherwise mirrors the node's boolean result.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置墙的基本数据")]
    public class AIInitWallData : Action
	{
        [Tooltip("墙id")]
        public SharedInt wall_id;
        [Tooltip("墙是否生效")]
        public SharedBool wall_enable;
        /// <summary>
        /// A plain enum, not a shared variable, so it is fixed per task instance and has no name
        /// field in the args.
        /// </summary>
        [Tooltip("墙的碰撞类型")]
        public WallCollideType wall_collide_type;
        [Tooltip("速度（传送带）")]
        public SharedFloat speed;
        private ROGameLibs.AIInitWallData node;
		private ROObject entity;

        private ROGameLibs.AIInitWallData.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIInitWallData();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIInitWallData.NodeArgs();
            args.wall_id = wall_id.swigValue;
            args.wall_id_NAME = wall_id.Name ?? "";
            args.wall_enable = wall_enable.swigValue;
            args.wall_enable_NAME = wall_enable.Name ?? "";
            // Copied directly; there is no wall_collide_type_NAME to set.
            args.wall_collide_type = wall_collide_type;
            args.speed = speed.swigValue;
            args.speed_NAME = speed.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		/// <summary>
		/// Returns only Success or Failure.
		/// </summary>
		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
