/*
 * Runs the native AIGetWaveByEntity node for the owner's entity after handing it a target
 * variable's name and the waveid variable's name and current value.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskCategory("A_Server")]
	[TaskDescription("AIGetWaveByEntity")]
	public class AIGetWaveByEntity : Action
	{
		[Tooltip("目标")]
		public BehaviorDesigner.Runtime.SharedTransform target;
		[Tooltip("指定wave")]
		public BehaviorDesigner.Runtime.SharedInt waveid;
		ROGameLibs.AIGetWaveByEntity node = null;
		private ROObject entity;
		ROGameLibs.AIGetWaveByEntity.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			// Returning here skips creating node and args, leaving this task to fail on every
			// update.
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetWaveByEntity();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetWaveByEntity.NodeArgs();
			args.target_NAME = target.Name == null ? "" : target.Name;
			// waveid's int value is read once here, so edits to the shared variable after awake
			// are not reflected in args.
			args.waveid = waveid.swigValue;
			args.waveid_NAME = waveid.Name == null ? "" : waveid.Name;
			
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
