using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    /// <summary>
    /// OnAwake builds the native node from three shared variables. OnUpdate fails at once if no
    /// entity was found; otherwise it returns Success or Failure according to the node's update.
    /// </summary>
    [TaskDescription("获取仇恨列表中随机一个单位做为目标, 可指定关注的职业")]
    [TaskCategory("A_Server")]
    public class AIHatredRandomTarget : Action
	{
        [Tooltip("是否指定某些职业")]
        public SharedBool is_specify_profession;
        /// <summary>
        /// This class reads the value as one string in OnAwake and passes it on without splitting
        /// it on the separator.
        /// </summary>
        [Tooltip("感兴趣的职业，多个用 | 隔开")]
        public SharedString concerned_profession;
        [Tooltip("是否尝试其他职业")]
        public SharedBool failed_try_other_profession;
        private ROGameLibs.AIHatredRandomTarget node;
		private ROObject entity;

        private ROGameLibs.AIHatredRandomTarget.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIHatredRandomTarget();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIHatredRandomTarget.NodeArgs();
            args.is_specify_profession = is_specify_profession.swigValue;
            args.is_specify_profession_NAME = is_specify_profession.Name ?? "";
            args.concerned_profession = concerned_profession.swigValue;
            args.concerned_profession_NAME = concerned_profession.Name ?? "";
            args.failed_try_other_profession = failed_try_other_profession.swigValue;
            args.failed_try_other_profession_NAME = failed_try_other_profession.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			// Without an entity the node was never created, so this check also keeps node.Update
			// from being called on null.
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
