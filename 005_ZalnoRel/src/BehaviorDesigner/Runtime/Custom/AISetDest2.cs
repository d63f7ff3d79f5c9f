using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("设置目的位置无tick")]
    public class AISetDest2 : Action
    {
        [Tooltip("目的点类型")]
        public ROGameLibs.AISetDest2.SetDestType set_dest_type;

        [Tooltip("偏移向量的基准方向类型")]
        public ROGameLibs.AISetDest2.AdjustDirectionType adjust_dir_type;

        [Tooltip("目标Entity")]
        public SharedTransform target;

        [Tooltip("出生点位置")]
        public SharedVector3 born_pos;

        [Tooltip("坐标x和z随机调整±最大幅值")]
        public SharedFloat random_max;

        [Tooltip("偏移向量的模长")]
        public SharedFloat adjust_length;

        [Tooltip("偏移向量的调整方向")]
        public SharedFloat adjust_angle;

        [Tooltip("保存结果位置")]
        public SharedVector3 store_final_dest;

        ROGameLibs.AISetDest2 node;
        ROGameLibs.ROObject entity;

        ROGameLibs.AISetDest2.NodeArgs args;

        public override void OnAwake()
        {
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if(entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISetDest2();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());

            args = new ROGameLibs.AISetDest2.NodeArgs();
            // Enum fields are plain values and are copied without a variable name.
            args.set_dest_type = set_dest_type;
            args.adjust_dir_type = adjust_dir_type;
            // target contributes only its variable name; no transform value is read.
            args.target_NAME = target.Name ?? "";

            args.born_pos = born_pos.swigValue;
            args.born_pos_NAME = born_pos.Name ?? "";

            args.random_max = random_max.swigValue;
            args.random_max_NAME = random_max.Name ?? "";

            args.adjust_length = adjust_length.swigValue;
            args.adjust_length_NAME = adjust_length.Name ?? "";

            args.adjust_angle = adjust_angle.swigValue;
            args.adjust_angle_NAME = adjust_angle.Name ?? "";

            args.store_final_dest = store_final_dest.swigValue;
            // The result slot goes in with its current value and name, the same as the inputs.
            args.store_final_dest_NAME = store_final_dest.Name ?? "";

            // This is the only place args are set; OnUpdate reuses them on every tick.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if(entity == null)
            {
                return TaskStatus.Failure;
            }
            bool ret = node.Update(entity);
            return ret ? TaskStatus.Success : TaskStatus.Failure;
        }
    }
}
