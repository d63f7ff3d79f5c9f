/*
 * Action that sets up a native AINewGroupFilterDistance node, then reports the node's Update
 * result. Its arguments are an entity list variable name, a near distance, a far distance and an
 * enemy_friend selector. OnAwake must come before OnUpdate: it finds the native entity and packs
 * the arguments once. If that entity is missing, OnUpdate fails without calling the node.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AINewGroupFilterDistance")]
	public class AINewGroupFilterDistance : Action
	{
		[Tooltip("容器")]
		public SharedLongList store_entitys;

		[Tooltip("近距")]
		public SharedFloat short_distance;

		[Tooltip("远距")]
		public SharedFloat far_distance;

		/// <summary>
		/// Per the tooltip, 0 selects enemies and 1 selects allies; the value is passed through
		/// with no range check here.
		/// </summary>
		[Tooltip("0:敌人 1:友军")]
		public SharedInt enemy_friend;

		private ROGameLibs.AINewGroupFilterDistance node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AINewGroupFilterDistance.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				return;
			}
			node = new ROGameLibs.AINewGroupFilterDistance();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AINewGroupFilterDistance.NodeArgs();
			// Only the list's Name is packed; no value is read from it.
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
