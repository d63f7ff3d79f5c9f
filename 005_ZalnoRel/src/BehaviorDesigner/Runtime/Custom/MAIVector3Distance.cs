/*
 * Runs a client-side vector distance node as a Behavior Designer action. OnAwake looks up the
 * entity by the id parsed from the game object's name and copies the vector3_a, vector3_b and
 * distance values into the args. OnUpdate maps node.Update(entity) to Success or Failure.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ZalnoRel;
    using MoonCommonLib;
    
    [TaskDescription("计算两个Vector3的距离")]
    [TaskCategory("A_Client")]
    public class MAIVector3Distance : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("")]
		public BehaviorDesigner.Runtime.SharedUnityVector3 vector3_a;
		[Tooltip("")]
		public BehaviorDesigner.Runtime.SharedUnityVector3 vector3_b;
		[Tooltip("")]
		public BehaviorDesigner.Runtime.SharedFloat distance;
		#endregion
        
        ZalnoRel.MAIVector3Distance node;
        MEntity entity;
        ZalnoRel.MAIVector3Distance.MNodeArgs args;
        public override void OnAwake()
        {
			
            var guid = ulong.Parse(Owner.gameObject.name);
            entity = MSingleton<MEntityMgr>.singleton.GetEntity(guid);
            if (entity == null)
                return;

            node = new ZalnoRel.MAIVector3Distance();
            args = new ZalnoRel.MAIVector3Distance.MNodeArgs();
			
			args.vector3_a = vector3_a.swigValue;
			args.vector3_b = vector3_b.swigValue;
			// Only values are copied, read once here; no variable names are passed.
			args.distance = distance.swigValue;
            node.SetNodeArgs(args);
        }

        public override TaskStatus OnUpdate()
        {
            // No entity means node is null, so this test must come before node.Update.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
