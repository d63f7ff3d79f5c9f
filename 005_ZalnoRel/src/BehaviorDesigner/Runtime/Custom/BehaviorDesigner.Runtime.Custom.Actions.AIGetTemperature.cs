/*
 * Sets up the native AIGetTemperature node with one shared int and reports the native Update
 * result as the task status.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using ROGameLibs;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("获取当前entity所在场景的温度")]
	[TaskCategory("A_Server")]
	public class AIGetTemperature : Action
	{
		[Tooltip("保存结果")]
		public BehaviorDesigner.Runtime.SharedInt store_result;
		ROGameLibs.AIGetTemperature node = null;
		private ROObject entity;
		ROGameLibs.AIGetTemperature.NodeArgs args;

		public override void OnAwake()
		{
			entity = this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (entity == null) { return; }
			node = new ROGameLibs.AIGetTemperature();
			node.SetShareData(this.Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AIGetTemperature.NodeArgs();
			// store_result's value is read from the shared variable once, at awake, and passed
			// along with its name.
			args.store_result = store_result.swigValue;
			args.store_result_NAME = store_result.Name == null ? "" : store_result.Name;
			
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if(entity == null)
				return TaskStatus.Failure;
			// Any tick where the native Update returns false ends the task in Failure.
			if(!node.Update(entity))
				return TaskStatus.Failure;
			return TaskStatus.Success;
		}
	}
}
