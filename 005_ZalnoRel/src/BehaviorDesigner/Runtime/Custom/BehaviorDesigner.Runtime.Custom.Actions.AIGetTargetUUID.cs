/*
 * Action around the native AIGetTargetUUID node, configured by the names of a target variable and
 * a long variable and then run against the owner's entity every tick.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("获取Target的UUID")]
	public class AIGetTargetUUID : Action
	{
		[Tooltip("目标target")]
		public BehaviorDesigner.Runtime.SharedTransform direct_target;
		[Tooltip("保存的uuid")]
		public BehaviorDesigner.Runtime.SharedLong store_uuid;
		ROGameLibs.AIGetTargetUUID node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetUUID.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetUUID();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetUUID.NodeArgs();
			args.direct_target_NAME = direct_target.Name == null ? "" : direct_target.Name;
			// Unlike most fields in these wrappers, store_uuid sends no value, only its name, like
			// direct_target above.
			args.store_uuid_NAME = store_uuid.Name == null ? "" : store_uuid.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			// A false return from the native Update fails the task; there is no Running state, so
			// each tick completes.
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
