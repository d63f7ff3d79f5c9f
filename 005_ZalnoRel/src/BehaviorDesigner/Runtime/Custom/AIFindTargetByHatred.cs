/*
 * Exposes the native AIFindTargetByHatred node to Behavior Designer trees. OnAwake looks up the
 * entity, builds the node with the tree's shared data, and passes a transform variable by name and
 * a float variable by value and name. OnUpdate returns Success when node.Update(entity) is true,
 * and Failure when it is false or when no entity was found.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("从仇恨系统拿当前目标")]
    public class AIFindTargetByHatred : Action
    {
        [Tooltip("保存目标")]
        public SharedTransform store_target;
        [Tooltip("保存目标的距离")]
        public SharedFloat store_target_distance;
        ROGameLibs.AIFindTargetByHatred node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindTargetByHatred.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindTargetByHatred();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindTargetByHatred.NodeArgs();
            // NodeArgs gets only this transform variable's name and no value for it.
            args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
            args.store_target_distance = this.store_target_distance.swigValue;
            args.store_target_distance_NAME = store_target_distance.Name == null ? "" : store_target_distance.Name;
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
