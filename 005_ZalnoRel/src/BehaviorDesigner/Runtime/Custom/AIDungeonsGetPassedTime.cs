/*
 * A behavior tree action that reads the dungeon's running time through a native node. OnAwake
 * binds the native entity and sets up the node with shared data and one int argument. OnUpdate
 * runs the node and returns Success or Failure by its result.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("副本运行时间")]
    [TaskCategory("A_Server")]

    public class AIDungeonsGetPassedTime : Action
    {
        /// <summary>
        /// Int variable that is packed with both its value and its name.
        /// </summary>
        [Tooltip("存储副本运行时间")]
        public SharedInt store_dungeons_passed_time;
        //------------------------------
        private ROGameLibs.AIDungeonsGetPassedTime node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDungeonsGetPassedTime.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Null if the owner has no DebugBehaviorTree or no entity; the task then only ever
            // fails.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDungeonsGetPassedTime();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDungeonsGetPassedTime.NodeArgs();
            args.store_dungeons_passed_time = store_dungeons_passed_time.swigValue;
            // A null variable name is sent as an empty string.
            args.store_dungeons_passed_time_NAME = store_dungeons_passed_time.Name??"";
            // SetShareData comes first and SetNodeArgs second, both on the freshly made node.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // The native node's false becomes Failure; Running is never reported.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
