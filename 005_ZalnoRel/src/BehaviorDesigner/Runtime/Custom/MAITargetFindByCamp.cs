/*
 * Runs a client-side camp-based target search node as a Behavior Designer action. OnAwake finds
 * the entity by parsing the game object's name as its id and sets camp_type in the args. OnUpdate
 * reports node.Update(entity) as Success or Failure.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ZalnoRel;
    using MoonCommonLib;
    
    [TaskCategory("A_Client")]
	[TaskDescription("根据阵营关系寻找目标组")]
    public class MAITargetFindByCamp : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("阵营类型(敌人、友方、自己)")]
		public MCampType camp_type;
		#endregion
        
        ZalnoRel.MAITargetFindByCamp node;
        MEntity entity;
        ZalnoRel.MAITargetFindByCamp.MNodeArgs args;
        public override void OnAwake()
        {
			
            var guid = ulong.Parse(Owner.gameObject.name);
            // When no entity matches the id, node stays null and OnUpdate fails before reaching
            // it.
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(guid);
            if (entity == null)
                return;

            node = new ZalnoRel.MAITargetFindByCamp();
            args = new ZalnoRel.MAITargetFindByCamp.MNodeArgs();
			
			args.camp_type = camp_type;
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
