/*
 * Exposes the native HP-sharing node as a Behavior Designer action that takes a list of wave ids
 * and an on/off flag. OnAwake fills the arguments and passes them to the node once. Each OnUpdate
 * runs the node on the owner's entity and returns Failure when the entity is missing or Update
 * returns false.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AIShareHP")]
    [TaskCategory("A_Server")]
    public class AIShareHP : BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("怪物波次配置id")]
        public SharedIntList wave_ids;

        [Tooltip("勾:开启 不勾:关闭")]
        public SharedBool enable;

        ROGameLibs.AIShareHP node;
        ROGameLibs.ROObject entity;
        ROGameLibs.AIShareHP.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIShareHP();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIShareHP.NodeArgs();
            // wave_ids is a SharedIntList, and its swigValue goes straight into the arguments in
            // the same way as the scalar fields.
            args.wave_ids = wave_ids.swigValue;
            args.wave_ids_NAME = wave_ids.Name??"";
            args.enable = enable.swigValue;
            args.enable_NAME = enable.Name??"";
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
