/*
 * Wraps the native ROGameLibs.AIFindDropItem node as a Behavior Designer action. OnAwake finds the
 * owning entity through the DebugBehaviorTree component, then builds the node, gives it the tree's
 * shared data and attaches a filled NodeArgs block. OnUpdate runs the node against that entity and
 * turns its boolean result into Success or Failure, so OnAwake must have run first.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("找周围的掉落物")]
    public class AIFindDropItem : Action
    {
        [Tooltip("保存物品目标")]
        public SharedTransform store_item;
        [Tooltip("保存自己与物品的距离")]
        public SharedFloat store_item_distance;
        ROGameLibs.AIFindDropItem node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindDropItem.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindDropItem();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindDropItem.NodeArgs();
            // The transform variable sends only its name; no value is read from it.
            args.store_item_NAME = store_item.Name == null ? "" : store_item.Name;
            args.store_item_distance = this.store_item_distance.swigValue;
            args.store_item_distance_NAME = store_item_distance.Name == null ? "" : store_item_distance.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // Reaching this line means OnAwake found an entity, and OnAwake builds the node
            // whenever it sets entity, so node is set too.
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
