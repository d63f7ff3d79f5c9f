/*
 * Wraps native ROGameLibs.AICheckWaveMonsterAllDie for the behavior tree. Setup happens once in
 * OnAwake, where the owner's DebugBehaviorTree supplies both the native entity and the shared
 * data, and each update reports the native node's decision as Success or Failure.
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
	[TaskCategory("A_Server")]
	[TaskDescription("检查某个wave_id下招的怪是否全部死亡")]

	public class AICheckWaveMonsterAllDie : Action
	{
		
		ROGameLibs.AICheckWaveMonsterAllDie node;
		 ROObject entity;

		ROGameLibs.AICheckWaveMonsterAllDie.NodeArgs args;

		[Tooltip("招怪wave_id")]
		public SharedInt wave_id;

		public override void OnAwake() {
		    // The DebugBehaviorTree component is looked up twice; if this first lookup yields no
		    // entity, no node or args are created.
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			if (entity == null)
				return;

			node = new ROGameLibs.AICheckWaveMonsterAllDie();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckWaveMonsterAllDie.NodeArgs();
			args.wave_id = wave_id.swigValue;
			args.wave_id_NAME = wave_id.Name ?? "";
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
