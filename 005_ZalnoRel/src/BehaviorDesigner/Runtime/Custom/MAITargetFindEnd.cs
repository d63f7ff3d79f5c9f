/*
 * Runs a client-side target pick node as a Behavior Designer action. OnAwake resolves the entity
 * from the id in the game object's name and passes random and sort_type to the node. OnUpdate
 * returns Success or Failure from node.Update(entity).
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ZalnoRel;
    using MoonCommonLib;
    
    [TaskCategory("A_Client")]
	[TaskDescription("选取结果")]
    public class MAITargetFindEnd : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("(如果只有1个，则默认获取当前) 0:默认选取第一个 1:乱序随机一个")]
		public BehaviorDesigner.Runtime.SharedInt random;
		[Tooltip("排序的方式NULL为不排序,RNG为距离排序，HP为血量排序")]
		public MPlayerSetting.ETargetTabType sort_type;
		[Tooltip("保存对象")]
		public BehaviorDesigner.Runtime.SharedTransform store_target;
		#endregion
        
        ZalnoRel.MAITargetFindEnd node;
        MEntity entity;
        ZalnoRel.MAITargetFindEnd.MNodeArgs args;
        public override void OnAwake()
        {
			
            // ulong.Parse throws on a name that is not an unsigned decimal number.
            var guid = ulong.Parse(Owner.gameObject.name);
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(guid);
            if (entity == null)
                return;

            node = new ZalnoRel.MAITargetFindEnd();
            args = new ZalnoRel.MAITargetFindEnd.MNodeArgs();
			
			args.random = random.swigValue;
			// Only random and sort_type are copied here; unlike the server nodes, no names or
			// shared data are passed.
			args.sort_type = sort_type;
            node.SetNodeArgs(args);
        }

        public override TaskStatus OnUpdate()
        {
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
