using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("发送AI事件给指定的SceneTriggerGroup")]
    [TaskCategory("A_Server")]
    public class AISendEventToSceneTriggerGroup : Action
    {
        [Tooltip("指定要触发的group_id")]
        public SharedInt group_id;

        [Tooltip("指定要触发的trigger_id(为0的话，给整个group发)")]
        public SharedInt trigger_id;

        ROGameLibs.AISendEventToSceneTriggerGroup node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISendEventToSceneTriggerGroup.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISendEventToSceneTriggerGroup();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISendEventToSceneTriggerGroup.NodeArgs();
            args.group_id = (int)group_id.swigValue;
            args.group_id_NAME = group_id.Name ?? "";
            // trigger_id is passed on unchanged; this code does not check for the zero case, so
            // how it is handled rests with the node.
            args.trigger_id = (int)trigger_id.swigValue;
            args.trigger_id_NAME = trigger_id.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                // This also covers the case where OnAwake found no entity and never created node.
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
