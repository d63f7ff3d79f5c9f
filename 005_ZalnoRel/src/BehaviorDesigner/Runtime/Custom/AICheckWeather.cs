/*
 * Behavior tree action delegating to native ROGameLibs.AICheckWeather. The weather enum chosen in
 * the inspector and the is_not flag (value and variable name) are set into NodeArgs at awake, and
 * OnUpdate turns the node's Update result into Success or Failure.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using ROGameLibs;
using Action = BehaviorDesigner.Runtime.Tasks.Action;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace BehaviorDesigner.Runtime.Custom
{
	[TaskDescription("检查当前entity所在场景的天气")]
	[TaskCategory("A_Server")]
	public class AICheckWeather : Action
	{
		
		ROGameLibs.AICheckWeather node;
		 ROObject entity;

		ROGameLibs.AICheckWeather.NodeArgs args;

		[Tooltip("天气类型")]
		public ROGameLibs.AICheckWeather.WeatherType type;

		[Tooltip("选中的话表示：当前是否是非选中天气")]
		public SharedBool is_not;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICheckWeather();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckWeather.NodeArgs();
			args.type = type;
			args.is_not = is_not.swigValue;
			args.is_not_NAME = is_not.Name ?? "";
			node.SetNodeArgs(args.ConvertTo<SWIGTYPE_p_void>(true));
		}

		public override TaskStatus OnUpdate()
		{
		    if (entity == null) return TaskStatus.Failure;

		    if (!node.Update(entity))
		        return TaskStatus.Failure;

		    return TaskStatus.Success;
		}
	}
}
