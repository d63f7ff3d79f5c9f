/*
 * Hands a shared integer rank to the native ROGameLibs.AIHatredTopTarget node in OnAwake. On each
 * update it reports the node's boolean result as Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("获取仇恨列表中指定位置的单位做为目标，若设置的名次并不存在的情况下，则默认不更改当前仇恨目标")]
    [TaskCategory("A_Server")]
    public class AIHatredTopTarget : Action
	{
        [Tooltip("第几名")]
        public SharedInt top;
        private ROGameLibs.AIHatredTopTarget node;
		private ROObject entity;

        private ROGameLibs.AIHatredTopTarget.NodeArgs args;

		/// <summary>
		/// Must run before OnUpdate, which relies on the entity and node assigned here.
		/// </summary>
		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIHatredTopTarget();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIHatredTopTarget.NodeArgs();
            // The rank is copied as it is, with no range check in this class; for example, 0 or a
            // negative value reaches the node unchanged.
            args.top = top.swigValue;
            args.top_NAME = top.Name ?? "";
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
