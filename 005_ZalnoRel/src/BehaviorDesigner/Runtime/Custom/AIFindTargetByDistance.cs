/*
 * Adapts the native AIFindTargetByDistance node to Behavior Designer. In OnAwake, two float
 * variables and one int variable are copied into a NodeArgs block, each as a value plus a name.
 * OnUpdate reports the node's boolean result for the cached entity as Success or Failure, and the
 * node and its arguments are set up only in OnAwake.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("选取一定范围内的目标列表")]
    public class AIFindTargetByDistance : Action
    {
        [Tooltip("最大距离")]
        public SharedFloat distance;
        [Tooltip("最大视角")]
        public SharedFloat angle;
        [Tooltip("")]
        public SharedInt target_type;
        ROGameLibs.AIFindTargetByDistance node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindTargetByDistance.NodeArgs args = null;
        public override void OnAwake()
        {
            // The entity comes from the DebugBehaviorTree on the same GameObject. If its CppEntity
            // is not an ROObject, the cast yields null and setup stops at the guard below.
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindTargetByDistance();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindTargetByDistance.NodeArgs();
            args.distance = this.distance.swigValue;
            args.distance_NAME = distance.Name == null ? "" : distance.Name;
            args.angle = this.angle.swigValue;
            args.angle_NAME = angle.Name == null ? "" : angle.Name;
            args.target_type = this.target_type.swigValue;
            args.target_type_NAME = target_type.Name == null ? "" : target_type.Name;
            // The arguments are handed over only after every field has been filled, so the node
            // receives the complete set at once.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
