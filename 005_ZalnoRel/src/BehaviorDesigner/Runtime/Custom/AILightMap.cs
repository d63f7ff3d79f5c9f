/*
 * Sends two shared integers, a time-period type and a weather type, to the native
 * ROGameLibs.AILightMap node and reports its update result. OnAwake captures both values together
 * with their variable names.
 */
using ROGameLibs;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime.Custom
{
    [TaskDescription("AILightMap")]
    [TaskCategory("A_Server")]
    public class AILightMap : Action
	{
        [Tooltip("时间段")]
        public SharedInt period_type;
        [Tooltip("天气类型")]
        public SharedInt weather_type;
        private ROGameLibs.AILightMap node;
		private ROObject entity;

        private ROGameLibs.AILightMap.NodeArgs args;

		public override void OnAwake()
		{
			entity = Owner.gameObject.GetComponent<DebugBehaviorTree>()?.CppEntity;
			if (null == entity)
			{
				return;
			}
			node = new ROGameLibs.AILightMap();
			node.SetShareData(Owner.gameObject.GetComponent<DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AILightMap.NodeArgs();
            // Values are copied without validation; any integer, including one out of range,
            // reaches the node as given.
            args.period_type = period_type.swigValue;
            args.period_type_NAME = period_type.Name ?? "";
            args.weather_type = weather_type.swigValue;
            args.weather_type_NAME = weather_type.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
			if (null == entity)
			{
				return TaskStatus.Failure;
			}
			// True from Update gives Success and false gives Failure.
			if (!node.Update(entity))
			{
				return TaskStatus.Failure;
			}

			return TaskStatus.Success;
		}
    }
}
