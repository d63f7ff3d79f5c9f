/*
 * Exposes the native command-script node as a Behavior Designer action. OnAwake collects an npc
 * config id, a script name, a script tag and a callback AI event name into the arguments and
 * passes them to the node. Each OnUpdate runs the node on the owner's native entity and maps its
 * bool result to Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIStartCommandScript")]
    [TaskCategory("A_Server")]
    public class AIStartCommandScript : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("npc配置id")]
        public SharedInt npc_id;

        [Tooltip("剧本名")]
        public SharedString command_script;

        [Tooltip("剧本tag")]
        public SharedString command_tag;

        [Tooltip("回调AI事件")]
        public SharedString callback_ai_event;

        /// <summary>
        /// The native node, the owner's native entity and the argument block are kept from OnAwake
        /// for every later OnUpdate.
        /// </summary>
        ROGameLibs.AIStartCommandScript node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIStartCommandScript.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIStartCommandScript();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIStartCommandScript.NodeArgs();
            args.npc_id = npc_id.swigValue;
            args.npc_id_NAME = npc_id.Name??"";
            args.command_script = command_script.swigValue;
            args.command_script_NAME = command_script.Name??"";
            args.command_tag = command_tag.swigValue;
            args.command_tag_NAME = command_tag.Name??"";
            // callback_ai_event is a SharedString like the script fields, and both its value and
            // its name are passed.
            args.callback_ai_event = callback_ai_event.swigValue;
            args.callback_ai_event_NAME = callback_ai_event.Name??"";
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
