/*
 * A behavior tree action that sends an entity back to its last scene through a native node.
 * OnAwake resolves the entity, builds the node and passes shared data and then the arguments.
 * OnUpdate runs the node and reports Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIEnterLastScene")]
    [TaskCategory("A_Server")]

    public class AIEnterLastScene : Action
    {
        /// <summary>
        /// Only its name is packed; no long value is read from it.
        /// </summary>
        [Tooltip("发送者uid")]
        public SharedLong send_uid;
        //------------------------------
        private ROGameLibs.AIEnterLastScene node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIEnterLastScene.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // Null when the owner lacks DebugBehaviorTree or its entity, and OnAwake then returns
            // early.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIEnterLastScene();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIEnterLastScene.NodeArgs();
            // send_uid's name is the one argument filled in; a null name becomes an empty string.
            args.send_uid_NAME = send_uid.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            // This check keeps node.Update from running on a node that was never built.
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            // The action never returns Running, so it completes on the tick it runs.
            return TaskStatus.Success;
        }
    }
}
