/*
 * Behavior Designer wrapper for the native AIGetTimeInterval node, passing both a float and a
 * string shared variable by value and by name.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("AIGetTimeInterval")]
	[TaskCategory("A_Server")]
	public class AIGetTimeInterval : Action
	{
		[Tooltip("时间差")]
		public BehaviorDesigner.Runtime.SharedFloat interval;
		[Tooltip("当前时间")]
		public BehaviorDesigner.Runtime.SharedString now;
		ROGameLibs.AIGetTimeInterval node = null;
		private ROObject entity;
		ROGameLibs.AIGetTimeInterval.NodeArgs args;

		public override void OnAwake()
		{
			// entity comes from the DebugBehaviorTree on the owner; without it OnAwake stops early
			// and no node is built.
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTimeInterval();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTimeInterval.NodeArgs();
			args.interval = interval.swigValue;
			args.interval_NAME = interval.Name == null ? "" : interval.Name;
			// The string value of now is copied once here, next to its name.
			args.now = now.swigValue;
			args.now_NAME = now.Name == null ? "" : now.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			// The task never returns Running; each tick ends in Success or Failure depending on
			// the native result.
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
