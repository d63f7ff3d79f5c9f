using ZalnoRel;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MoonCommonLib;
namespace BehaviorDesigner.Runtime.Custom
{
#if !UNITY_WEBGL
    [TaskDescription("动态挂载子树")]
    [TaskIcon("BehaviorTreeReferenceIcon.png")]
    [TaskCategory("A_Client")]
    public class MAIDynamicTreeReference : Action
    {
        [Tooltip("子树变量名")]
        public SharedString tree_name;
        private ZalnoRel.MAIDynamicTreeReference node = null;
        private MEntity entity = null;
        private ZalnoRel.MAIDynamicTreeReference.MNodeArgs args;
        public override void OnAwake()
        {
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(ulong.Parse(gameObject.name), true);
            if (null == entity)
            {
                return;
            }
            node = new ZalnoRel.MAIDynamicTreeReference();
            args = new ZalnoRel.MAIDynamicTreeReference.MNodeArgs();
            args.tree_name = tree_name.swigValue;
            node.SetNodeArgs(args);
        }
        public override TaskStatus OnUpdate()
        {
            if (null == entity)
            {
                return TaskStatus.Failure;
            }
            if (false == node.Update(entity))
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
#endif
}
