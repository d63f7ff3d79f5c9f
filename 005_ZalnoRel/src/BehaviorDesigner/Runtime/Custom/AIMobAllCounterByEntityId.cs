/*
 * Wraps a native AIMobAllCounterByEntityId node as a Behavior Designer action. OnAwake has to run
 * before OnUpdate: it finds the owner's native entity, creates the node, gives it the tree's
 * shared data and packs entity_id and counter into its arguments once. OnUpdate only calls Update
 * and never returns Running, so each tick ends in Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using SkillLike;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("获取全地图指定EntityID数量")]
	public class AIMobAllCounterByEntityId : Action
	{
		[Tooltip("指定entity_id")]
		public SharedLong entity_id;

		[Tooltip("获取的数值")]
		public SharedInt counter;

		private ROGameLibs.AIMobAllCounterByEntityId node;

		private ROGameLibs.ROObject entity;

		private ROGameLibs.AIMobAllCounterByEntityId.NodeArgs args;

		public override void OnAwake()
		{
			entity = base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
			{
				// Returning here leaves node unset; the entity check in OnUpdate keeps it from
				// being used.
				return;
			}
			node = new ROGameLibs.AIMobAllCounterByEntityId();
			node.SetShareData(base.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIMobAllCounterByEntityId.NodeArgs();
			args.entity_id = entity_id.swigValue;
			args.entity_id_NAME = ((SharedVariable)entity_id).Name ?? "";
			args.counter = counter.swigValue;
			args.counter_NAME = ((SharedVariable)counter).Name ?? "";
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
