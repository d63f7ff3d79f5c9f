/*
 * A behavior tree action that shows a dungeon prompt through a native node. OnAwake finds the
 * owner's native entity, builds the node and feeds it shared data and then the prompt arguments.
 * OnUpdate runs the node once per tick and turns its boolean into Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("副本提示")]
    public class AIDungeonsPrompt : Action
    {
        /// <summary>
        /// Plain enum chosen in the inspector, copied as is into args.
        /// </summary>
        [Tooltip("同步类型")]
        public AINodeAction.SendTargetType who_can_see;
        /// <summary>
        /// Passed by name only; the transform itself is not packed.
        /// </summary>
        [Tooltip("发给指定目标")]
        public SharedTransform send_target;
        [Tooltip("message id(-1:表示disable)")]
        public SharedInt message_id;
        //------------------------------
        private ROGameLibs.AIDungeonsPrompt node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDungeonsPrompt.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // If the component or its entity is missing, the early return leaves node null and
            // OnUpdate fails.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDungeonsPrompt();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDungeonsPrompt.NodeArgs();
            args.who_can_see = who_can_see;
            args.send_target_NAME = send_target.Name??"";
            // The message id passes its value and its name, so a value such as -1 reaches the node
            // unchanged.
            args.message_id = message_id.swigValue;
            args.message_id_NAME = message_id.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // input is checked first because node was never created when input is null.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // The action ends on the tick it runs and never returns Running.
            return TaskStatus.Success;
        }
    }
}
