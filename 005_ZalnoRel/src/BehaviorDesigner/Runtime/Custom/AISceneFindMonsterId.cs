/*
 * Runs a native node that looks up a monster by table id. OnAwake binds it to the owner's native
 * entity and shared data and passes the id along with the variable meant to hold the found target.
 * OnUpdate maps the node's boolean result to Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("场景获取怪")]
    [TaskCategory("A_Server")]
    public class AISceneFindMonsterId : Action
    {
        [Tooltip("保存值")]
        public SharedTransform store_target;

        [Tooltip("怪表格ID")]
        public SharedInt monster_table_id;

        private ROGameLibs.AISceneFindMonsterId node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISceneFindMonsterId.NodeArgs args;

        public override void OnAwake()
        {
            // No DebugBehaviorTree or no native entity means node stays null and OnUpdate fails on
            // every tick.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISceneFindMonsterId();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISceneFindMonsterId.NodeArgs();
            // store_target is passed by name only, while monster_table_id carries both its value
            // and its name.
            args.store_target_NAME = store_target.Name ?? "";
            args.monster_table_id = monster_table_id.swigValue;
            args.monster_table_id_NAME = monster_table_id.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// A false result maps to Failure and true maps to Success.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
