using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AI节点注释")]
    [TaskCategory("A_Server")]
    public class AISendTowerDefenseEvent : Action
    {
        [Tooltip("")]
        public SharedString event_name;

        ROGameLibs.AISendTowerDefenseEvent node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendTowerDefenseEvent.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendTowerDefenseEvent();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendTowerDefenseEvent.NodeArgs();
            args.event_name = event_name.swigValue;
            // Name falls back to an empty string, so args never hold a null name.
            args.event_name_NAME = event_name.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                // Reached when OnAwake returned early, which also left node null.
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
