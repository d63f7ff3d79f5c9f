/*
 * Behavior Designer action that forwards to a native ROGameLibs.AICheckSexType node. OnAwake
 * resolves the owner's CppEntity and builds the node with the tree's shared data and the inspector
 * arguments. OnUpdate maps the node's boolean Update result to Success or Failure.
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
	[TaskDescription("判断目标性别")]
	[TaskCategory("A_Server")]
	public class AICheckSexType : Action
	{
		
		ROGameLibs.AICheckSexType node;
		 ROObject entity;

		ROGameLibs.AICheckSexType.NodeArgs args;

		[Tooltip("判断是否为此性别类型")]
		public ROGameLibs.AICheckSexType.SexType test_sex;

		[Tooltip("成功或失败都会保存目标性别")]
		public SharedInt store_sex;

		public override void OnAwake() {
		    entity = Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.CppEntity;
			// Without a native entity the node is never built, which is why OnUpdate tests entity
			// before touching node.
			if (entity == null)
				return;

			node = new ROGameLibs.AICheckSexType();
			node.SetShareData(Owner.gameObject.GetComponent<global::DebugBehaviorTree>()?.GetShared());
			args = new ROGameLibs.AICheckSexType.NodeArgs();
			args.test_sex = test_sex;
			args.store_sex = store_sex.swigValue;
			// A null variable name becomes an empty string before it is placed in the native args.
			args.store_sex_NAME = store_sex.Name ?? "";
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
