/*
 * Wraps the native AIFindTargetByEntityID node as a Behavior Designer action. Unlike the
 * shared-variable inputs, choose_type is a plain enum field copied straight into NodeArgs, while
 * entity_id is sent as value and name and store_entity only by name. OnUpdate runs the node on the
 * entity found in OnAwake and maps true to Success and false to Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("根据节点信息查找")]
    [TaskCategory("A_Server")]
    public class AIFindTargetByEntityID : Action
    {
        /// <summary>
        /// Set in the inspector rather than bound to a shared variable, so it has no name to pass
        /// along with its value.
        /// </summary>
        [Tooltip("选取类型")]
        public ROGameLibs.AIFindTargetByEntityID.ChooseTargetType choose_type;
        [Tooltip("entity_table_id")]
        public SharedString entity_id;
        [Tooltip("保存")]
        public SharedTransform store_entity;
        ROGameLibs.AIFindTargetByEntityID node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIFindTargetByEntityID.NodeArgs args = null;
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIFindTargetByEntityID();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIFindTargetByEntityID.NodeArgs();
            args.choose_type = this.choose_type;
            args.entity_id = this.entity_id.swigValue;
            args.entity_id_NAME = entity_id.Name == null ? "" : entity_id.Name;
            args.store_entity_NAME = store_entity.Name == null ? "" : store_entity.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                // Returned on every update when OnAwake found no ROObject entity. In that case
                // node is null and is never touched.
                return TaskStatus.Failure;
            }
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
