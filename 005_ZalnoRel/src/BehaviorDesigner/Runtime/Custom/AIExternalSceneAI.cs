/*
 * A behavior tree action that starts or stops a subtree by id through a native node. OnAwake binds
 * the owner's native entity and gives the node shared data and the packed id and on/off flag.
 * OnUpdate runs the node and maps its boolean result to a task status.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("AIExternalSceneAI")]
    public class AIExternalSceneAI : Action
    {
        [Tooltip("子树id")]
        public SharedInt id;
        /// <summary>
        /// Bool flag, sent with its value and name like the id.
        /// </summary>
        [Tooltip("开启:勾 关闭:不勾")]
        public SharedBool start_stop;
        //------------------------------
        private ROGameLibs.AIExternalSceneAI node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIExternalSceneAI.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // If the component or its entity is missing, node stays null and the task only fails.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIExternalSceneAI();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIExternalSceneAI.NodeArgs();
            // Both values are read once in OnAwake; a null variable name is sent as an empty
            // string.
            args.id = id.swigValue;
            args.id_NAME = id.Name??"";
            args.start_stop = start_stop.swigValue;
            args.start_stop_NAME = start_stop.Name??"";
            // Shared data is set before the arguments, both right after the node is created.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // false from the native node gives Failure; there is no Running result.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
