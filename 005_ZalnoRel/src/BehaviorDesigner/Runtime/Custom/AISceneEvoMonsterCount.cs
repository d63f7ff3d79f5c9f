/*
 * Runs a native monster-count node as an action. OnAwake binds it to the owner's native entity and
 * shared data and passes the monster id to count along with the variable that receives the count.
 * Each OnUpdate makes one native Update call and reports Success or Failure.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using Behaviortree;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AISceneEvoMonsterCount")]
    [TaskCategory("A_Server")]
    public class AISceneEvoMonsterCount : Action
    {
        [Tooltip("需要统计id")]
        public SharedInt monster;

        [Tooltip("记录数")]
        public SharedInt store_count;

        private ROGameLibs.AISceneEvoMonsterCount node;
        private ROGameLibs.ROObject entity;
        private ROGameLibs.AISceneEvoMonsterCount.NodeArgs args;

        public override void OnAwake()
        {
            // When the owner lacks a DebugBehaviorTree or its native entity, setup returns early
            // and the node is never created.
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AISceneEvoMonsterCount();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AISceneEvoMonsterCount.NodeArgs();
            // monster and store_count are each sent as a value plus a blackboard name, with null
            // names replaced by empty strings.
            args.monster = monster.swigValue;
            args.monster_NAME = monster.Name ?? "";
            args.store_count = store_count.swigValue;
            args.store_count_NAME = store_count.Name ?? "";
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }
        public override TaskStatus OnUpdate()
        {
            if (entity == null)
			{
                return TaskStatus.Failure;
			}
			// Only Success or Failure is returned, so the count is produced within a single tick.
			if( node.Update(entity) == false )
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
