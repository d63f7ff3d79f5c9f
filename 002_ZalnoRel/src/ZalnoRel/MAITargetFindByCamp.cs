/*
 * Builds a fresh target list for the local player according to a camp type (enemies, all, friends,
 * team members plus the player's own mercenaries, or the player alone) and stores it in the
 * player's AI component. Dead entities are then dropped. Unless the player is in a team with
 * auto-follow on, targets are further limited either by an auto-battle radius around the AI's
 * battle centre or, when that radius is exactly 0, by the auto skill's cast range. ReadArgsFromPb
 * caches a Lua function that lists mercenary ids, and all instances share it.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using MoonCommon;
using MoonCommonLib;
using UnityEngine.AI;
using LuaInterface;
using UnityEngine;

namespace ZalnoRel
{
	[NodeComment("根据阵营关系寻找目标组")]
	public class MAITargetFindByCamp : MAINodeAction
	{
		[Serializable]
		public class MNodeArgs
		{
			[NodeComment("阵营类型(敌人、友方、自己)")]
			public MCampType camp_type;
		};

		public MNodeArgs args_;
		
		/// <summary>
		/// The field is static, so the latest ReadArgsFromPb call sets it for every instance; while
		/// it is null, the team case adds no mercenaries.
		/// </summary>
		static LuaInterface.LuaFunction luaFunc;
		
		public MAITargetFindByCamp()
		{
			args_ = new MNodeArgs
			{
				camp_type = MCampType.kCamp_Enemy,
			};
		}

		public override void Recycle()
		{
			MCommonObjectPool<MAITargetFindByCamp>.Release(this);
		}

		public override bool Update(MEntity unit)
		{
			// The local player from the entity manager is used throughout, and the unit argument
			// is not read.
			var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
			List<MEntity> list = MListPool<MEntity>.Get();

			if (args_.camp_type == MCampType.kCamp_Enemy || args_.camp_type == MCampType.kCamp_All)
			{
				if (player == null)
				{
					MDebug.singleton.AddErrorLog("@阿明 player为空！");
					return false;
				}

				MSingleton<MEntityMgr>.singleton.GetOpponent(list, player, true, -1, false);

				// When auto battle is not set to attack everything, roles are always kept, and a
				// non-role survives only if it is a monster whose table id is in AutoBattleList.
				if (MSingleton<MPlayerInfo>.singleton.AutoBattleAttackAll == false)
				{
					for (int i = list.Count - 1; i >= 0; i--)
					{
						if ((list[i].AttrMonster == null ||
						     MSingleton<MPlayerInfo>.singleton.AutoBattleList.Contains(list[i].AttrMonster
							     .EntityTableData.Id) == false) && list[i].IsRole == false)
						{
							list.RemoveAt(i);
						}
					}
				}

				// For kCamp_All, the friendly side and the player are appended after the
				// auto-battle filtering, so that filtering does not apply to them.
				if (args_.camp_type == MCampType.kCamp_All)
				{
					MSingleton<MEntityMgr>.singleton.GetOpponent(list, player, false, -1, false);
					list.Add(player);
				}
			}
			else if (args_.camp_type == MCampType.kCamp_Friend)
			{
				//获取友方ID 、怪物、任务、宝箱
				MSingleton<MEntityMgr>.singleton.GetOpponent(list, player, false, -1, false);
			}
			else if (args_.camp_type == MCampType.kCamp_Team)
			{
				//获取队友
				var teamInfo = MSingleton<MPlayerInfo>.singleton.TeamInfo;
				if (teamInfo.teamMemberInfo != null)
				{
					for (int i = 0; i < teamInfo.teamMemberInfo.Count; ++i)
					{
						// The player's own id is skipped, and members with no loaded entity are
						// ignored.
						ulong id = teamInfo.teamMemberInfo[i].roleId;
						if (id != player.UID)
						{
							MEntity e = MSingleton<MEntityMgr>.singleton.GetEntity(id);
							if (e != null)
							{
								list.Add(e);
							}
						}
					}
				}
				//添加我的雇佣兵
				if(luaFunc!=null)
				{
					var table = luaFunc.Invoke<LuaTable>();
					if(table!=null)
					{
						for (int i = 0; i < table.Length; ++i)
						{
							// Lua tables are 1-based, hence i+1.
							ulong id = table.RawGetIndex<ulong>(i+1);
							MEntity e = MSingleton<MEntityMgr>.singleton.GetEntity(id);
							if (e != null)
							{
								list.Add(e);
							}
						}
					}
				}
			}
			else
			{
				// Any other camp type targets only the player.
				list.Add(player);
			}

			player.AIComp.PushLog("find by camp, type:" + args_.camp_type + ", target size:" + list.Count);
			// Iterating in reverse keeps the indices valid while dead entries are removed.
			for(int i=list.Count-1;i >= 0;i--)
			{
				if(list[i].IsDead)
				{

					list.RemoveAt(i);
				}
			}

			// Range limits apply only when the player is not in a team or is not auto-following.
			if (!MSingleton<MPlayerInfo>.singleton.IsInTeam || !MSingleton<MPlayerInfo>.singleton.IsAutoFollow)
			{
				MSharedData share_data = player.AIComp.GetSharedData();
				// -1 is the fallback when no radius is stored; it is neither positive nor 0, so
				// both range filters are skipped.
				var auto_battle_radius = share_data.GetFloatByIndex(MSharedData.auto_battle_radius_float_index_, -1);
				if (auto_battle_radius > 0)
				{
					for (int i = list.Count - 1; i >= 0; i--)
					{
						// Example: with a radius of 10, a target 12 metres from AutoBattleCenter
						// is removed.
						var distance = Vector3.Distance(list[i].Position, player.AIComp.AutoBattleCenter);
						if (distance > auto_battle_radius)
						{
							list.RemoveAt(i);
						}
					}
				}
				//取施法范围
				else if (MCommonFunctions.IsEqual(auto_battle_radius, 0))
				{
					for (int i = list.Count - 1; i >= 0; i--)
					{
						float dis = 0;
						float r = 0;
						// Without an auto skill, dis and r both stay 0, so IsGreater is false and
						// the target is kept.
						MSkillInfo info = player.AIComp?.AutoSkillInfo;
						if (info != null)
						{
							var skillComp = player.Skill;
							var caster = MIBELIX.BookAttack20260922.Resolve(skillComp?.GetSkill((uint) info.currentSkillEffectId)); 	// 获取释放指向技能
							if (caster == null)
							{
								// If the skill cannot be resolved, Update fails before SetTargets
								// and the previous targets stay.
								return false;
							}

							var diff = list[i] == null ? Vector3.zero : list[i].Position - player.Position;
							var castPoint = caster.GetCastPoint(list[i], diff);  // 施法目标点
							dis = Vector3.Distance(castPoint, player.Position);
							// A self-centred skill reaches half of UpRange; for example, an
							// UpRange of 6 gives 3 when self-centred and 6 otherwise.
							r = caster.IsSelfCenter() ? caster.UpRange / 2 : caster.UpRange;
						}

						if (MCommonFunctions.IsGreater(dis, r))
						{
							list.RemoveAt(i);
						}
					}
				}
			}

			player.AIComp.SetTargets(list);

			MListPool<MEntity>.Release(list);

			return true;
		}// end of public override bool Update(MEntity unit)


		public override bool ReadArgsFromPb(IMessage obj)
		{
			if (obj != null)
			{
				var order = (PbLocal.BehaviorNodeData)obj;
				var args = order.MaitargetFindByCamp;

				args_.camp_type = (MCampType)args.MCampTypecampType;
				// The function is looked up again on every config read and stored in the static
				// field.
				luaFunc = MSingleton<MGame>.singleton.LuaEngine.GetFunction("ModuleMgr.TeamMgr.GetMyTeamMercenaryUid");
				return true;
			}
			else return false;

		}// end of public override bool ReadArgsFromPb(IMessage obj)
	}// end of public class MAITargetFindByCamp : MAINodeAstion
}//end of namespace ZalnoRel
