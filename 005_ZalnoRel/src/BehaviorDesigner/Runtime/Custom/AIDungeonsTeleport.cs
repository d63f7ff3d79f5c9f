/*
 * A behavior tree action that teleports a group of objects to a point through a native node.
 * OnAwake resolves the entity, builds the node and packs the target list and position. OnUpdate
 * runs the node against the entity and reports Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIDungeonsTeleport")]
    [TaskCategory("A_Server")]
    public class AIDungeonsTeleport : Action
    {
        /// <summary>
        /// List of long ids, packed as its current value along with its name.
        /// </summary>
        [Tooltip("对象组")]
        public SharedLongList targets;
        [Tooltip("目标点")]
        public SharedVector3 position;
        //------------------------------
        private ROGameLibs.AIDungeonsTeleport node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDungeonsTeleport.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Null when no DebugBehaviorTree or entity is present; the task then fails on every
            // update.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDungeonsTeleport();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDungeonsTeleport.NodeArgs();
            // The list and the position are each read once here, and changes made after OnAwake
            // are not copied in by this code.
            args.targets = targets.swigValue;
            args.targets_NAME = targets.Name??"";
            args.position = position.swigValue;
            args.position_NAME = position.Name??"";
            // Shared data is attached before these arguments, on the node made just above.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // A false result from the node becomes Failure, with no Running state.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
