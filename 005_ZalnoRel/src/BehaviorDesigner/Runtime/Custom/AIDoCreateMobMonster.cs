/*
 * A behavior tree action that creates a summoned monster through a native node. OnAwake binds the
 * owner's native entity and gives the node shared data and then its arguments. OnUpdate runs the
 * node once and returns Success when it reports true.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("创建召唤怪")]
    public class AIDoCreateMobMonster : Action
    {
        /// <summary>
        /// Random radius range, packed as a value together with its variable name.
        /// </summary>
        [Tooltip("半径随机范围")]
        public SharedFloat range;
        /// <summary>
        /// Monster id to create; like the other inputs it is sent as a value with its name.
        /// </summary>
        [Tooltip("")]
        public SharedInt monster_id;
        [Tooltip("是否仇恨联动")]
        public SharedBool copy_hatred;
        //------------------------------
        private ROGameLibs.AIDoCreateMobMonster node;
        private ROGameLibs.ROObject input;
        private ROGameLibs.AIDoCreateMobMonster.NodeArgs args;
        // 任务开始时调用一次
        public override void OnAwake()
        {
            // input is null when the owner lacks DebugBehaviorTree or its entity, and the task
            // then fails on every update.
            input = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (input == null)
            {
                return;
            }
            node = new ROGameLibs.AIDoCreateMobMonster();
            node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIDoCreateMobMonster.NodeArgs();
            // The values are read here, once, in OnAwake; later changes to these shared variables
            // are not copied into args by this code.
            args.range = range.swigValue;
            args.range_NAME = range.Name??"";
            args.monster_id = monster_id.swigValue;
            args.monster_id_NAME = monster_id.Name??"";
            args.copy_hatred = copy_hatred.swigValue;
            args.copy_hatred_NAME = copy_hatred.Name??"";
            // SetShareData is called before the arguments are set, and both calls happen only
            // after the node is created.
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        // 任务执行到这里被调用
        public override TaskStatus OnUpdate()
        {
            if (input == null)
            {
                return TaskStatus.Failure;
            }
            // A false result from the native node becomes Failure; there is no Running state.
            if (node.Update(input) == false)
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
