/*
 * Configures the native AIGetTargetFightPosition node from three shared variables and runs it
 * against the owner's entity. It reports Success when the native Update returns true, and Failure
 * otherwise or when no entity was found.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGetTargetFightPosition")]
	public class AIGetTargetFightPosition : Action
	{
		[Tooltip("间隔距离(米）")]
		public BehaviorDesigner.Runtime.SharedFloat distance;
		[Tooltip("目标")]
		public BehaviorDesigner.Runtime.SharedTransform fight_target;
		[Tooltip("获取位置")]
		public BehaviorDesigner.Runtime.SharedVector3 store_pos;
		ROGameLibs.AIGetTargetFightPosition node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetFightPosition.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetFightPosition();
			// The component lookup is repeated here, but it cannot miss at this point, because a
			// missing component would have left entity null and returned above.
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetFightPosition.NodeArgs();
			args.distance = distance.swigValue;
			args.distance_NAME = distance.Name == null ? "" : distance.Name;
			// fight_target passes only its name, while distance and store_pos also pass their
			// awake-time values.
			args.fight_target_NAME = fight_target.Name == null ? "" : fight_target.Name;
			args.store_pos = store_pos.swigValue;
			args.store_pos_NAME = store_pos.Name == null ? "" : store_pos.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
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
