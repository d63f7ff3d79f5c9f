/*
 * Runs a client-side location filter node as a Behavior Designer action. OnAwake reads the entity
 * id from the game object's name, looks the entity up in the MEntityMgr singleton, and passes the
 * two radius values and the angle to the node. OnUpdate returns Success when node.Update(entity)
 * is true and Failure otherwise.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ZalnoRel;
    using MoonCommonLib;
    
    [TaskCategory("A_Client")]
	[TaskDescription("检测距离")]
    public class MAITargetFilterLocation : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("内圆半径 1米")]
		public BehaviorDesigner.Runtime.SharedFloat distance_short;
		[Tooltip("外圆半径 1米")]
		public BehaviorDesigner.Runtime.SharedFloat distance_long;
		[Tooltip("角度 单位1度")]
		public BehaviorDesigner.Runtime.SharedFloat angle;
		#endregion
        
        ZalnoRel.MAITargetFilterLocation node;
        MEntity entity;
        ZalnoRel.MAITargetFilterLocation.MNodeArgs args;
        public override void OnAwake()
        {
			
            // ulong.Parse throws if the name is not a whole unsigned decimal number that fits in
            // 64 bits, and OnAwake stops there.
            var guid = ulong.Parse(Owner.gameObject.name);
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(guid);
            if (entity == null)
                return;

            node = new ZalnoRel.MAITargetFilterLocation();
            args = new ZalnoRel.MAITargetFilterLocation.MNodeArgs();
			
			args.distance_short = distance_short.swigValue;
			args.distance_long = distance_long.swigValue;
			args.angle = angle.swigValue;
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
