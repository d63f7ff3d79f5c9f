/*
 * Wraps the native AIGetBirthPosInDungeon node and hands it a single Vector3 variable as value and
 * name. OnAwake wires the node to the tree's shared data and finds the entity. OnUpdate converts
 * node.Update's boolean into Success or Failure.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
namespace BehaviorDesigner.Runtime.Custom
{
    [TaskCategory("A_Server")]
    [TaskDescription("获取副本出身点")]
    public class AIGetBirthPosInDungeon : Action
    {
        [Tooltip("出身点(Vector3)")]
        public SharedVector3 birth_pos;
        ROGameLibs.AIGetBirthPosInDungeon node = null;
        ROGameLibs.ROObject entity = null;
        ROGameLibs.AIGetBirthPosInDungeon.NodeArgs args = null;
        /// <summary>
        /// Setup runs once for each task instance. If the entity is absent nothing is created, and
        /// every later update fails.
        /// </summary>
        public override void OnAwake()
        {
            var brtree = gameObject.GetComponent<DebugBehaviorTree>();
            entity = brtree?.CppEntity as ROGameLibs.ROObject;
            if (entity == null)
            {
                return;
            }
            node = new ROGameLibs.AIGetBirthPosInDungeon();
            node.SetShareData(brtree.GetShared());
            args = new ROGameLibs.AIGetBirthPosInDungeon.NodeArgs();
            args.birth_pos = this.birth_pos.swigValue;
            args.birth_pos_NAME = birth_pos.Name == null ? "" : birth_pos.Name;
            node.SetNodeArgs(args.ConvertTo<ROGameLibs.SWIGTYPE_p_void>(true));
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
            {
                return TaskStatus.Failure;
            }
            // true becomes Success; false becomes Failure, whatever caused it inside the node.
            var ret = node.Update(entity);
            if (ret == false)
                return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
