/*
 * Takes the same arguments as the distance filter, here driving the native
 * AINewGroupFilterDistanceIncludeCollider node. These are an entity list variable name, near and
 * far distances and an enemy_friend selector. OnAwake finds the owner's native entity and packs
 * everything once. OnUpdate returns Failure when the entity is missing or Update returns false,
 * and Success otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AINewGroupFilterDistanceIncludeCollider")]
	public class AINewGroupFilterDistanceIncludeCollider : Action
	{
		[Tooltip("容器")]
		public SharedLongList store_entitys;

		[Tooltip("近距")]
		public SharedFloat short_distance;

		[Tooltip("远距")]
		public SharedFloat far_distance;

		/// <summary>
		/// 0 means enemies and 1 means allies per the tooltip; no range check is made here.
		/// </summary>
		[Tooltip("0:敌人 1:友军")]
		public SharedInt enemy_friend;

		private ROGameLibs.AINewGroupFilterDistanceIncludeCollider node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterDistanceIncludeCollider.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterDistanceIncludeCollider();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterDistanceIncludeCollider.NodeArgs();
			// The list contributes only its Name; its value is not read here.
			args.store_entitys_NAME = ((SharedVariable)store_entitys).Name ?? "";
			args.short_distance = short_distance.swigValue;
			args.short_distance_NAME = ((SharedVariable)short_distance).Name ?? "";
			args.far_distance = far_distance.swigValue;
			args.far_distance_NAME = ((SharedVariable)far_distance).Name ?? "";
			args.enemy_friend = enemy_friend.swigValue;
			args.enemy_friend_NAME = ((SharedVariable)enemy_friend).Name ?? "";
			node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (entity == null)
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
