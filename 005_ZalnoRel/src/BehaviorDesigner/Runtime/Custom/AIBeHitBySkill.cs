/*
 * Runs a native hit-by-skill check node as a Behavior Designer action. OnAwake fills NodeArgs from
 * skill_id and firer_uuid and attaches the owner's shared data. OnUpdate returns Success when
 * node.Update(entity) is true and Failure otherwise.
 */
namespace BehaviorDesigner.Runtime.Custom
{
    using BehaviorDesigner.Runtime.Tasks;
    using ROGameLibs;
    
    [TaskDescription("检测是否被某个技能击中")]
    [TaskCategory("A_Server")]
    public class AIBeHitBySkill : BehaviorDesigner.Runtime.Tasks.Action
    {
		
		#region NodeArgs
		[Tooltip("技能ID")]
		public BehaviorDesigner.Runtime.SharedInt skill_id;
		[Tooltip("储存技能释放者的ID（string格式）")]
		public BehaviorDesigner.Runtime.SharedLong firer_uuid;
		#endregion
        
        ROGameLibs.AIBeHitBySkill node;
        ROObject entity;
        ROGameLibs.AIBeHitBySkill.NodeArgs args;
        public override void OnAwake()
        {
			
            entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
            if (entity == null)
                return;

            node = new ROGameLibs.AIBeHitBySkill();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
            args = new ROGameLibs.AIBeHitBySkill.NodeArgs();

			args.skill_id = skill_id.swigValue;
			args.skill_id_NAME = skill_id.Name ?? "";
			
			// For firer_uuid only the variable name is passed, not a value; a null name becomes an
			// empty string.
			args.firer_uuid_NAME = firer_uuid.Name ?? "";
			
            node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>());
        }

        public override TaskStatus OnUpdate()
        {
            // Also taken when OnAwake found no entity, because node is null then.
            if (entity == null)
                return TaskStatus.Failure;

            if(!node.Update(entity))
            	return TaskStatus.Failure;
            return TaskStatus.Success;
        }
    }
}
