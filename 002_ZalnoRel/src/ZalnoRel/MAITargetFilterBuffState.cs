/*
 * Narrows the AI component's target list to entities whose buff component does, or does not,
 * report a given buff state. ReadArgsFromPb turns the configured enum name into its integer value
 * and registers shared-data indices, so runtime shared values can take the place of those defaults
 * in Update. When no target passes, Update fails and leaves the old target list in place.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;
		
		
namespace ZalnoRel		
{		
	[NodeComment("过滤buffstate")]
	public class MAITargetFilterBuffState : MAINodeAction		
	{		
		[Serializable]
		public class MNodeArgs		
	    {
			[NodeComment("buffstate枚举值")]
			public int buff_state;

			[NodeComment("true:判断拥有 false:判断没有")]
			public bool has_or_not;
	    };		
		
		public MNodeArgs args_;		
		
		private uint buff_state_int_index = uint.MaxValue;
		private uint has_or_not_bool_index_ = uint.MaxValue;

		public MAITargetFilterBuffState()
		{
			args_ = new MNodeArgs
			{
				has_or_not = false,
				buff_state = 0,
			};
		}

		public override void Recycle()
		{
			MCommonObjectPool<MAITargetFilterBuffState>.Release(this);
		}

		public override bool Update(MEntity unit)
		{
			var player = unit as MPlayer;
			var share_data = player.AIComp.GetSharedData();

			if (player == null)
			{
				return false;
			}

			List<MEntity> targets = player.AIComp.GetTargets();
			// With no targets there is nothing to filter, and Update succeeds.
			if (targets.Count <= 0)
				return true;

			// The shared int is cast back to BuffStateType, and the same state is passed as both
			// bounds of the range check so that only that single state is tested.
			var buff_state = (BuffStateType)share_data.GetIntByIndex(buff_state_int_index, args_.buff_state);
			var has_or_not = share_data.GetBoolByIndex(has_or_not_bool_index_, args_.has_or_not);

			var new_targets = MListPool<MEntity>.Get();
			new_targets.Clear();
			for (int i = 0; i < targets.Count; ++i)
			{
				// Comparing the result directly with has_or_not keeps matching targets when it is
				// true and non-matching ones when it is false.
				if (has_or_not == targets[i].Buff.HasBuffStateInTheRange(buff_state, buff_state))
				{
					new_targets.Add(targets[i]);
				}
			}

			if (new_targets.Count <= 0)
			{
				// Returning here skips SetTargets, so the previous target list stays unchanged.
				return false;
			}

			player.AIComp.SetTargets(new_targets);
			MListPool<MEntity>.Release(new_targets);

			return true;
		}

		public override bool ReadArgsFromPb(IMessage obj)		
		{		
			if (obj == null)		
				return false;		
		
			var order = (PbLocal.BehaviorNodeData)obj;
			var args = order.MaitargetFilterBuffState;

			// Enum.Parse throws on an invalid value, so CheckData should have accepted the
			// config first.
			args_.buff_state = (int)(BuffStateType)Enum.Parse(typeof(BuffStateType), args.BuffState.Value);
			args_.has_or_not = bool.Parse(args.HasOrNot.Value);

			buff_state_int_index = MSharedData.CreateIndexByName(args.BuffState.Name, MSharedDataType.kSharedDataInt);
			has_or_not_bool_index_ = MSharedData.CreateIndexByName(args.HasOrNot.Name, MSharedDataType.kSharedDataBool);

			return true;
		}// end of public override bool ReadArgsFromPb(IMessage obj)		

		public override bool CheckData(object data)
		{
			var args = (PbLocal.MAITargetFilterBuffState) data;
			// Enum.TryParse also accepts numeric strings, including values not defined in
			// BuffStateType.
			bool parsed = Enum.TryParse(args.BuffState.Value, out BuffStateType buff_state);

			if (!parsed)
			{
				MDebug.singleton.AddErrorLog(
					string.Format("MAICheckBuffState结点buff_state配置的{0}数值不合法！", args.BuffState.Value ?? "null"));
				return false;
			}

			return true;
		}
	}		
}	
