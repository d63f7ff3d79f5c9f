/*
 * Action that sets up the native AIGetTargetFromSelf node with the name of the shared variable me
 * and reports the native Update result as Success or Failure.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("把自己选择为目标")]
	[TaskCategory("A_Server")]
	public class AIGetTargetFromSelf : Action
	{
		[Tooltip("存储变量")]
		public BehaviorDesigner.Runtime.SharedTransform me;
		ROGameLibs.AIGetTargetFromSelf node = null;
		private ROObject entity;
		ROGameLibs.AIGetTargetFromSelf.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTargetFromSelf();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTargetFromSelf.NodeArgs();
			// Only the variable name is sent and no value is copied; a null name becomes an empty
			// string, so the field is never null.
			args.me_NAME = me.Name == null ? "" : me.Name;
			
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
