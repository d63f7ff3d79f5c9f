/*
 * Wraps the native ROGameLibs.AIMobAllCounter node, giving it the tree's shared data and a shared
 * integer counter variable, and reports the node's update result as Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("获取全地图相同EntityID数量")]
    public class AIMobAllCounter : Action
	{
        [Tooltip("获取的数值")]
        public SharedInt counter;
        private ROGameLibs.AIMobAllCounter node;
		private ROObject entity;

        private ROGameLibs.AIMobAllCounter.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIMobAllCounter();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIMobAllCounter.NodeArgs();
            // The counter's current value and its name are both passed; this class never reads a
            // result back into counter.
            args.counter = counter.swigValue;
            args.counter_NAME = counter.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			// Failure here covers only a false result from the node; a missing entity has already
			// failed above.
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
