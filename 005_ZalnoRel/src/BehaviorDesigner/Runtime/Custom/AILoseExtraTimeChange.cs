/*
 * Passes a shared integer extra time to the native ROGameLibs.AILoseExtraTimeChange node and turns
 * the node's update result into a task status.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AILoseExtraTimeChange")]
    public class AILoseExtraTimeChange : Action
	{
        [Tooltip("增加的额外结算时间")]
        public SharedInt extra_time;
        private ROGameLibs.AILoseExtraTimeChange node;
		private ROObject entity;

        private ROGameLibs.AILoseExtraTimeChange.NodeArgs args;

		/// <summary>
		/// Must run before OnUpdate, which depends on the entity and node assigned here.
		/// </summary>
		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AILoseExtraTimeChange();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AILoseExtraTimeChange.NodeArgs();
            // Both the value and the variable name are stored; a null name becomes an empty
            // string.
            args.extra_time = extra_time.swigValue;
            args.extra_time_NAME = extra_time.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			// There is no Running state, so the task finishes on its first update.
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
