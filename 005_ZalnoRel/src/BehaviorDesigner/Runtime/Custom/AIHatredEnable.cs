/*
 * Passes a single shared boolean to the native ROGameLibs.AIHatredEnable node and reports whether
 * the node's update succeeded. Setup happens in OnAwake, and only when the owner's
 * DebugBehaviorTree supplies an entity.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIHatredEnable")]
    [TaskCategory("A_Server")]
    public class AIHatredEnable : Action
	{
        [Tooltip("true表示开启仇恨")]
        public SharedBool is_enable;
        private ROGameLibs.AIHatredEnable node;
		private ROObject entity;

        private ROGameLibs.AIHatredEnable.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIHatredEnable();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIHatredEnable.NodeArgs();
            // Both the flag's current value and its variable name go into the args; a null name is
            // stored as an empty string.
            args.is_enable = is_enable.swigValue;
            args.is_enable_NAME = is_enable.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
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
