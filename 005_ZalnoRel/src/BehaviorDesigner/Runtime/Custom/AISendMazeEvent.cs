using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AISendMazeEvent")]
    [TaskCategory("A_Server")]
    public class AISendMazeEvent : Action
    {
        [Tooltip("事件名")]
        public SharedString event_name;

        ROGameLibs.AISendMazeEvent node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendMazeEvent.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendMazeEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendMazeEvent.NodeArgs();
            args.event_name = event_name.swigValue;
            // A null variable name is sent as an empty string.
            args.event_name_NAME = event_name.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            // The native result is the only thing that decides the status.
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
