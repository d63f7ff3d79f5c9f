/*
 * Wraps the native AIGetTargetIsDead node: at awake it receives the target variable's name plus
 * the store_is_dead variable's name and current value, and each update runs it against the owner's
 * entity.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AIGetTargetIsDead")]
	[TaskCategory("A_Server")]
	public class AIGetTargetIsDead : Action
	{
		[Tooltip("目标")]
		public BehaviorDesigner.Runtime.SharedTransform target;
		[Tooltip("死亡true/活着false")]
		public BehaviorDesigner.Runtime.SharedBool store_is_dead;
		ROGameLibs.AIGetTargetIsDead node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetIsDead.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetIsDead();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetIsDead.NodeArgs();
			args.target_NAME = target.Name == null ? "" : target.Name;
			// The bool is captured once here; toggling store_is_dead later does not change args,
			// since args is only written in OnAwake.
			args.store_is_dead = store_is_dead.swigValue;
			args.store_is_dead_NAME = store_is_dead.Name == null ? "" : store_is_dead.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// entity and node are set together in OnAwake, so this check also covers a null node.
			if(entity == null)
				return TaskStatus.Failure;
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
