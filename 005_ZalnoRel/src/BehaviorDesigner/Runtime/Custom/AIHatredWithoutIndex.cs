/*
 * Sets up the native ROGameLibs.AIHatredWithoutIndex node with an index, a target-list variable
 * and an entity id, then reports the node's update result. All setup happens in OnAwake, which
 * does nothing when the owner lacks an entity.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIHatredWithoutIndex")]
    [TaskCategory("A_Server")]
    public class AIHatredWithoutIndex : Action
	{
        [Tooltip(" 去除第几名")]
        public SharedInt index;
        [Tooltip("保存的uuid")]
        public SharedLongList store_targets;
        [Tooltip("对象tableid")]
        public SharedInt entity_id;
        private ROGameLibs.AIHatredWithoutIndex node;
		private ROObject entity;

        private ROGameLibs.AIHatredWithoutIndex.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AIHatredWithoutIndex();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIHatredWithoutIndex.NodeArgs();
            args.index = index.swigValue;
            args.index_NAME = index.Name ?? "";
            // The list variable contributes only its name, not its contents; index and entity_id
            // pass both their value and their name.
            args.store_targets_NAME = store_targets.Name ?? "";
            args.entity_id = entity_id.swigValue;
            args.entity_id_NAME = entity_id.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			// Success means the node's Update returned true; there is no Running state.
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
