/*
 * Exposes the native speech-bubble node as a Behavior Designer action. OnAwake packs who shows the
 * bubble, who may see it, the content key, the chat-bar flag and the display time into the
 * arguments. OnUpdate runs the node on each tick and maps its bool result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("冒气泡")]
    [TaskCategory("A_Server")]
    public class AIShowBubble : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("是否自己冒气泡")]
        public SharedBool is_self;

        [Tooltip("谁冒气泡")]
        public SharedTransform target;

        /// <summary>
        /// who_can_see is a plain enum field, so it is assigned directly and has no variable name.
        /// </summary>
        [Tooltip("给谁看")]
        public AINodeAction.SendTargetType who_can_see;

        [Tooltip("如果给单个人看，是谁")]
        public SharedTransform send_target;

        [Tooltip("气泡值")]
        public SharedString content_key;

        [Tooltip("是否显示在聊天栏")]
        public SharedBool is_show_in_chat;

        [Tooltip("显示时间(秒)")]
        public SharedInt show_time;

        ROGameLibs.AIShowBubble node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShowBubble.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIShowBubble();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShowBubble.NodeArgs();
            args.is_self = is_self.swigValue;
            args.is_self_NAME = is_self.Name??"";
            // target and send_target are SharedTransform variables, and only their names are
            // placed in the arguments, never a value.
            args.target_NAME = target.Name??"";
            args.who_can_see = who_can_see;
            args.send_target_NAME = send_target.Name??"";
            args.content_key = content_key.swigValue;
            args.content_key_NAME = content_key.Name??"";
            args.is_show_in_chat = is_show_in_chat.swigValue;
            args.is_show_in_chat_NAME = is_show_in_chat.Name??"";
            // show_time passes both its value and its name, in the same way as the bool and string
            // variables above.
            args.show_time = show_time.swigValue;
            args.show_time_NAME = show_time.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // A false result from the native Update fails the task; this task has no Running
            // state.
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
