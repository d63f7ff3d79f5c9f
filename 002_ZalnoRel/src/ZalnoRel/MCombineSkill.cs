/*
 * A combo skill that runs the skill IDs in _data.CombineSkillList one after another. Start resets
 * the index, registers itself in skill_dic under -1, and launches the first entry. Each Update
 * advances the running child skills, ceases any child that reports it is finished, and launches
 * the next entry once the last child has ended. Children are numbered through AddSkill and found
 * through GetSkill. Cease tears everything down. OnSkillEnd is how a child leaves both
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;
using ROGameLibs;

namespace ZalnoRel
{
	public class MCombineSkill : MSkill
	{


		public override int SkillType
		{
			get { return (int)ESkillType.SkillType_Combine; }
		}

		public override void Recycle()
		{
			MCommonObjectPool<MCombineSkill>.Release(this);
		}

		/// <summary>
		/// Child skills in launch order. Only the last one decides when the next entry starts.
		/// </summary>
		private List<MSkill> _skills = new List<MSkill>();
		/// <summary>
		/// Maps numbers handed out by AddSkill to skills. Key -1 is the combo skill itself.
		/// </summary>
		private Dictionary<int, MSkill> skill_dic = new Dictionary<int, MSkill>();

		public override bool Update(float fDeltaT)
		{

			// i is not advanced after Cease. The ceased child is expected to leave _skills, as
			// OnSkillEnd does, which moves the next child into slot i.
			for (int i = 0; i < _skills.Count; )
			{
				MSkill s = _skills[i];
				if (!s.Update(fDeltaT))
				{
					s.Cease(true);
				}
				else
					i++;
			}

			// Example: with three IDs in the list, once the first child ends this launches the
			// second. After the third, SkillStateEnd returns at once.
			if (_skills.Count == 0 || _skills[_skills.Count - 1].IsEnd())
			{
				SkillStateEnd();
			}

			return base.Update(fDeltaT);
		}

		public override void TriggerAnim()
		{
			if(_skills.Count > 0)
			{
				_skills[_skills.Count - 1].TriggerAnim();
			}
		}

		/// <summary>
		/// A nested combo defers to its root. A top-level combo animates only while it is the
		/// firer's current skill.
		/// </summary>
		private bool NeedAnim()
		{
			if (_skillNum <= 0)
				return false;

			if (_rootSkill != null)
				return _rootSkill.NeedAnim();

			return (Firer.Skill.CurrentSkill == this);
		}

		public void SkillStateEnd()
		{
			if (_combine_num >= _data.CombineSkillList.Count)
				return;

			if(NeedAnim())
			{
				Firer.Machine.MarkTriggered();
			}

			// The index advances before the lookup. If the lookup returns null, that entry is
			// dropped, and the next Update's end check tries the following entry.
			int skillID = _data.CombineSkillList[_combine_num++];
			MSkillCore skillCore = Firer.Skill.GetSkill(skillID, _skillCore.Level());

			if(skillCore == null)
				return;

			// The carrier is chosen from the data for weapon type 0, 0. If no carrier exists or it
			// refuses to fire, the whole combo ceases.
			MSkill skill = Firer.Skill.SkillMgr.GetCarrier(skillCore.GetDataByWeaponType(0, 0).TypeToken);
			if (skill != null && skill.CombineFireSkill(skillCore, this))
			{
				_skills.Add(skill);
			}
			else
			{
				Cease();
			}
		}

		public override void Cease(bool cleanUp = false, SkillEndReason reason = SkillEndReason.KSkillEndReason_Unknow)
		{
			skill_dic.Clear();
			// A child that is still casting is ceased and expected to remove itself. Any other
			// child is removed directly. Either way the list shrinks on each pass.
			while (_skills.Count > 0)
			{
				if (_skills[0].Casting)
					_skills[0].Cease(true);
				else
					_skills.RemoveAt(0);
			}

			base.Cease(cleanUp, reason);
		}

		public void OnSkillEnd(MSkill skill)
		{
			_skills.Remove(skill);
			skill_dic.Remove(skill.SkillNum);
		}

		public int AddSkill(MSkill skill)
		{
			// Example: with _skillNum at 0, the skill is stored under 0, 0 is returned, and the
			// next skill gets 1.
			skill_dic[_skillNum] = skill;
			return _skillNum++;
		}

		public override bool Present()
		{
			// Lasts while the elapsed time is below _data.Time scaled by _timeScale.
			return (_timeElapsed < _data.Time * _timeScale);
		}

		protected override void Start()
		{
			base.Start();
			_combine_num = 0;

			// Add throws if key -1 is already present, so skill_dic must have been cleared, as
			// Cease does, before the skill starts again.
			skill_dic.Add(-1, this);
			SkillStateEnd();
		}

		public override bool IsEnd()
		{
			int skillSize = _skills.Count;
			// The combo ends only when every entry has been consumed and the last launched child
			// has ended.
			return _combine_num >= _data.CombineSkillList.Count && (skillSize == 0 || _skills[skillSize - 1].IsEnd());
		}

		public override MSkill GetSkill(int skill_num)
		{
			// Returns null for an unknown number.
			MSkill s = null;
			if (skill_dic.TryGetValue(skill_num, out s))
				return s;
			return null;
		}

		private int _combine_num = 0;
	}

}
