/*
 * Wraps a native ROGameLibs target-selection node as a Behavior Designer action. OnAwake builds
 * the node from the owner's CppEntity and shared data and hands it the editor-set arguments.
 * OnUpdate then runs the node once per tick and maps its boolean result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("根据HP获得目标")]
	[TaskCategory("A_Server")]
	public class AIGetTargetByHP : Action
	{
		[Tooltip("保存目标")]
		public BehaviorDesigner.Runtime.SharedTransform store_target;
		[Tooltip("剩余血量比例")]
		public BehaviorDesigner.Runtime.SharedFloat hp_percent;
		ROGameLibs.AIGetTargetByHP node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetByHP.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetByHP();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetByHP.NodeArgs();
			args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
			// hp_percent's value is copied once here, so later changes to the shared variable are
			// not seen by args.
			args.hp_percent = hp_percent.swigValue;
			args.hp_percent_NAME = hp_percent.Name == null ? "" : hp_percent.Name;
			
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
