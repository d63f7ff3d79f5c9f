/*
 * Runs an object animator that has two idle states and two event states, each chosen by index 0 or
 * 1 into the paired name arrays. SetTransforTrigger plays an event clip and remembers its index.
 * Update then switches to the idle state with the same index when the clip is about to finish, and
 * SetIdleTrigger clears the index so this happens only once. Both Init overloads clear
 * _playStateName before calling the base Init with ANIMATOR_PATH.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	public class MObjectAnimator : MAnimator
	{
		public const string ANIMATOR_PATH = "Controller/MObjectAnimator";

		public static readonly int IDLE_STATE = 0;
		public static readonly int EVENT_STATE = 1;

		/// <summary>
		/// Index 0 and 1 correspond across both arrays, so event state N returns to idle state N.
		/// </summary>
		public static readonly string[] STATE_EVENT_NAMES = {"EventOff", "EventOn"};
		public static readonly string[] STATE_IDLE_NAMES = {"Idle", "EventIdle"};

		public void Init(MModel model, MGameObject hoster, Animator ator)
		{
			_playStateName = STATE_EMPTY;
			Init(model, hoster, ator, ANIMATOR_PATH);
		}

		public void Init(MGameObject hoster, Animator ator)
		{
			_playStateName = STATE_EMPTY;
			base.Init(hoster, ator, ANIMATOR_PATH);
		}

		public override void Reset()
		{
			base.Reset();
			_playingEventIdx = -1;
			_playStateName = STATE_EMPTY;
		}

		public MAnimInfo OverrideTransformAnim(int state, string animName)
		{
			if (state != 0 && state != 1)
			{
				MDebug.singleton.AddErrorLog("OverrideTransformAnim state only can be 0 or 1");
				return null;
			}

			return OverrideAnim(STATE_EVENT_NAMES[state], animName);
		}

		public MAnimInfo OverrideIdleAnim(int state, string animName)
		{
			if (state != 0 && state != 1)
			{
				MDebug.singleton.AddErrorLog("OverrideIdleAnim state only can be 0 or 1");
				return null;
			}

			return OverrideAnim(STATE_IDLE_NAMES[state], animName);
		}

		public void SetIdleTrigger(int state, float normalizedTime = 0)
		{
			if (state != 0 && state != 1)
			{
				MDebug.singleton.AddErrorLog("SetIdleTrigger state only can be 0 or 1");
				return;
			}
			
			_playingEventIdx = -1;
			Play(STATE_IDLE_NAMES[state], normalizedTime);
		}

		public void SetTransforTrigger(int state, float normalizedTime = 0)
		{
			if (state != 0 && state != 1)
			{
				MDebug.singleton.AddErrorLog("SetTransforTrigger state only can be 0 or 1");
				return;
			}

			_playingEventIdx = state;
			Play(STATE_EVENT_NAMES[state], normalizedTime);
		}

		internal override void Update()
		{
			base.Update();
			
			MAnimInfo anim = GetCurrentAnimInfo();
			if (anim != null)
			{
				// Predicts whether the next frame reaches the end of the clip. With NormalizedTime
				// 0.98, Speed 1, deltaTime 0.033 and Length 1, 0.98 + 0.033 = 1.013, which is at
				// least 1, so the matching idle state plays.
				if (_playingEventIdx >= 0 && (anim.NormalizedTime + Speed * Time.deltaTime / anim.Length) >= 1)
				{
					SetIdleTrigger(_playingEventIdx);
				}
			}
		}

		/// <summary>
		/// A value of -1 means no event clip is being watched.
		/// </summary>
		private int _playingEventIdx = -1;
		
		public override void Recycle()
		{
			MActionObjectPool<MObjectAnimator>.Release(this);
		}
	}
}
