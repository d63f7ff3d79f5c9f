using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("根据职业选择目标")]
	[TaskCategory("A_Server")]
	public class AIGetTargetByProfession : Action
	{
		[Tooltip("保存目标")]
		public BehaviorDesigner.Runtime.SharedTransform store_target;
		[Tooltip("职业id")]
		public BehaviorDesigner.Runtime.SharedInt profession_id;
		ROGameLibs.AIGetTargetByProfession node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetByProfession.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			// When the owner has no DebugBehaviorTree or no CppEntity, node stays null; OnUpdate's
			// entity check is what keeps it from being used.
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetByProfession();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetByProfession.NodeArgs();
			args.store_target_NAME = store_target.Name == null ? "" : store_target.Name;
			// profession_id is copied by value at awake, alongside its name.
			args.profession_id = profession_id.swigValue;
			args.profession_id_NAME = profession_id.Name == null ? "" : profession_id.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
