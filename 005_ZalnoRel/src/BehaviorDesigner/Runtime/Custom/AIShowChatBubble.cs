/*
 * Runs the native chat-bubble node as a Behavior Designer action driven by a single chat id.
 * OnAwake creates the node, attaches the owner's shared data and sets its arguments. OnUpdate
 * fails if no native entity was found and otherwise reports the node's bool result.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("喊话")]
    [TaskCategory("A_Server")]
    public class AIShowChatBubble : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("喊话id")]
        public SharedInt chat_id_;

        ROGameLibs.AIShowChatBubble node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShowChatBubble.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                // Returning here leaves node null, so OnUpdate relies on its entity check to avoid
                // touching it.
                return;
            }
            node = new ROGameLibs.AIShowChatBubble();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShowChatBubble.NodeArgs();
            args.chat_id_ = chat_id_.swigValue;
            // A null Name becomes an empty string, so the name argument is never null.
            args.chat_id__NAME = chat_id_.Name??"";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            if (!node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    };
}
