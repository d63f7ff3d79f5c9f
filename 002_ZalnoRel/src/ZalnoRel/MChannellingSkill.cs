/*
 * A channelled art skill. Start runs the base start, then sets a timer for LoopAnimInfo.At scaled
 * by _timeScale. When the timer fires, the firer's animator "Skill" state is overridden with the
 * loop clip and cross-faded into it. For a player, ShowSkillBar shows the skill name and a bar
 * that counts down over SkillStateTime, and Cease fires the matching stop-bar event before the
 * base cease. The token is passed to AddedTimerToken so the base class holds every timer the skill
 * starts.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using MoonSerializable;
using ROGameLibs;
using DG.Tweening;
using TALNEVEX;

namespace ZalnoRel
{
	public class MChannellingSkill : MArtSkill
	{
		/// <summary>
		/// Built once in the constructor, so each Start reuses one delegate instead of allocating a
		/// new handler for every cast.
		/// </summary>
		private MTimerMgr.TimerEventHandler _onChangeToLoopAnimation;
		public MChannellingSkill ()
		{
			_onChangeToLoopAnimation = new MTimerMgr.TimerEventHandler(this.onChangeToLoopAnimation);
		}

		public override int SkillType
		{
			get { return (int)ESkillType.SkillType_Channelling; }
		}

		public override void Recycle()
		{
			MCommonObjectPool<MChannellingSkill>.Release(this);
		}

		protected override void Start ()
		{
			base.Start();

			// Example: an At of 0.5 with a _timeScale of 2 schedules the switch to the loop clip
			// after 1.0.
			AddedTimerToken(MSingleton<MTimerMgr>.singleton.SetTimer(_data.ChannellingData.LoopAnimInfo.At * _timeScale, _onChangeToLoopAnimation));
		}

		private void onChangeToLoopAnimation(uint token, object[] args)
		{
			MEntity firer = Firer;

			// The timer can fire after the firer or its animator is gone, so the switch is skipped
			// in that case.
			if (firer == null || firer.Model.Ator == null)
				return;

			string clipPath = Firer.IsRideBattleVehicle ? _data.ChannellingData.LoopAnimInfo.MountClipPath.ToString() : _data.ChannellingData.LoopAnimInfo.ClipPath.ToString();

			if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
			{
				// Outside editor mode, a role that is not male uses the female clip by swapping
				// "_M_" for "_F_". A path without "_M_" stays unchanged.
				if (Firer.IsRole)
				{
					if(!Firer.AttrComp.IsMale)
						clipPath = clipPath.Replace("_M_", "_F_");
				}
			}
			
			// The clip is overridden first so the cross-fade, over 0.1, blends into the new loop
			// clip and not the old one.
			Firer.Model.Ator.OverrideAnim("Skill", clipPath);
			Firer.Model.Ator.CrossFade("Skill", 0.1f);

		}

		public override void Cease(bool cleanUp = false, SkillEndReason reason = SkillEndReason.KSkillEndReason_Unknow)
		{
			// Only the player gets a bar from ShowSkillBar, so only the player needs the stop-bar
			// event.
			if (Firer.IsPlayer)
			{
				MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
				MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_InterruptName_StopBar, Firer, eventArgs);
			}
			base.Cease(cleanUp, reason);
		}

		public override void ShowSkillBar()
		{
			// A player with a positive state time takes this branch even when no name is shown. In
			// that case neither this event nor base.ShowSkillBar runs. Non-players and zero state
			// times use the base bar.
			if (Firer.IsPlayer && (double)this._data.SkillStateTime > 0.0)
			{
				if (this._skillTable != null && !string.IsNullOrEmpty(this._skillTable.Name) && !this._skillCore.IsCommon())
				{
					MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
					// The name and the bar both last the full state time, starting at 0 and
					// decreasing, with no time text.
					eventArgs.nameTotalTime = this._data.SkillStateTime;
					eventArgs.barTotalTime = this._data.SkillStateTime;
					eventArgs.skillName = MAlchemistLifeFormCompat.ResolveSkillDisplayName(_skillTable.Id, _skillTable.Name);
					eventArgs.playingTime = 0.0f;
					eventArgs.eSpriteName = MoonSerializable.HUDMesh.ESpriteName.SKILL;
					eventArgs.eOperate = BarOperationType.Decrease;
					eventArgs.needShowTimeText = false;
					MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayName_PlayBar, Firer, eventArgs);
				}
			}
			else
			{
				base.ShowSkillBar();
			}
		}
	}

}
