/*
 * A behavior tree action that picks the nearest entry from a target list through a native node.
 * OnAwake resolves the entity, builds the node and passes shared data and arguments. OnUpdate runs
 * it and maps its boolean result to a task status.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("从目标列表中找最近的一个")]
    public class AIDoSelectNearest : Action
    {
        /// <summary>
        /// Only this variable's name reaches the native side; no transform value is packed.
        /// </summary>
        [Tooltip("保存目标")]
        public SharedTransform store_target;
        [Tooltip("保存自己与目标的距离")]
        public SharedFloat store_target_distance;
        //------------------------------
        private ROGameLibs.AIDoSelectNearest node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDoSelectNearest.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // With no DebugBehaviorTree or no entity, OnAwake returns early and node stays null.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDoSelectNearest();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDoSelectNearest.NodeArgs();
            args.store_target_NAME = store_target.Name??"";
            // The distance is packed with its current value and its name, using an empty string
            // for a null name.
            args.store_target_distance = store_target_distance.swigValue;
            args.store_target_distance_NAME = store_target_distance.Name??"";
            // Each arg is filled before this call, so the node receives the complete set.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // The null input check runs before node is used, because node is never built when
            // input is null.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // This result comes on the same tick; the action never returns Running.
            return TaskStatus.Success;
        }
    }
}
