/*
 * Runs an animated scene wall that can offer an interaction button. Init finds the scene object,
 * turns on the button if any state is of the action type, takes a pooled animator wrapper and
 * button info, and starts the idle effect. Entering and leaving the trigger show or hide the
 * button and the enter effect, and a click sends an enter-wall RPC and starts the button's waiting
 * countdown. SyncData stores the server's state names and, when they change, OnPlayAnimation swaps
 * clips into the animator and flips _eventOn. Init must run before the other calls, because they
 * use the animator wrapper, button info and trigger base it sets.
 */
using System;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
	public class MSceneTriggerAnim : IMSceneTrigger
	{
		private MSceneWallTrigger _triggerBase;
		private MObjectAnimator _mAnimator;
		/// <summary>
		/// Set only when an action-type state is found; it supplies the icon, the button texts and
		/// the wait time.
		/// </summary>
		private PbLocal.MSceneAnimButtonData _buttonData = null;
		private string _transStateName;
		private string _reachStateName;
		/// <summary>
		/// True only when the anim data has an action-type state; while false, the enter and leave
		/// handlers do nothing.
		/// </summary>
		private bool _hasButton = false;
		private AnimTriggerType _animType;
		private AnimTriggerStateType _animTriggerType = AnimTriggerStateType.Default;
		private MSceneObjInfo _buttonInfo;
		private PbLocal.MSceneAnimData _animData = null;
		private string _clipPath;
		/// <summary>
		/// Holds 0 or 1 and is flipped by OnPlayAnimation. It is the slot index for animator
		/// overrides, and while it is 1 the enter and leave handlers return early.
		/// </summary>
		private int _eventOn;
		/// <summary>
		/// Handles returned by MFxMgr.CreateFx; -1 means no live effect, which the Play methods and
		/// DestroyFx check.
		/// </summary>
		private int _defaultFx = -1;
		private int _enterFx = -1;
		private int _endFx = -1;

		public PbLocal.SceneWallType ClassType
		{
			get
			{
				return PbLocal.SceneWallType.AnimWall;
			}
		}

		public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			_eventOn = 0;
			_transStateName = "";
			_reachStateName = "";
			_triggerBase = triggerBase;
			_hasButton = false;
			_animData = wallData.AnimData;

			// The path is looked up only when the base has no scene object yet. A failed lookup
			// just logs and leaves SceneGO null, yet the Play*Fx methods read its transform.
			if (_triggerBase.SceneGO == null && _animData != null)
			{
				if (!String.IsNullOrEmpty(_animData.SceneAnimObjPath))
				{
					_triggerBase.SceneGO = GameObject.Find(_animData.SceneAnimObjPath);
				}
				if (_triggerBase.SceneGO == null)
				{
					MSingleton<MDebug>.singleton.AddErrorLog("SceneId = " + MSingleton<MScene>.singleton.SceneID + ", WallId = " + _triggerBase.DataId + ": SceneGO is not found.");
				}
			}

			// Outside play mode, setup stops here, so no animator wrapper, button or effect is
			// created.
			if (!Application.isPlaying)
			{
				return true;
			}

			if (_animData != null)
			{
				// Only the first action-type state counts; later ones are ignored.
				foreach (PbLocal.MSceneAnimStateData stateData in _animData.AnimStateData)
				{
					if (stateData.AnimType == (int)AnimTriggerType.kAnimTriggerTypeAction)
					{
						_hasButton = true;
						_buttonData = stateData.AnimButtonData;
						break;
					}
				}
				if (!String.IsNullOrEmpty(_animData.AnimClipPath))
				{
					_clipPath = _animData.AnimClipPath;
				}
			}

			_mAnimator = MActionObjectPool<MObjectAnimator>.Get();
			_mAnimator.Init(null, _triggerBase.Animator);
			// With this culling mode, Unity skips transform writes while the animator's renderers
			// are off-screen.
			_triggerBase.Animator.cullingMode = AnimatorCullingMode.CullUpdateTransforms;

			if (_hasButton)
			{
				_buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
				if (_buttonData != null)
				{
					_buttonInfo.icon = _buttonData.Icon;
				}
				_buttonInfo.sceneObjTableType = SceneObjTableType.NormalSceneObj;
				_buttonInfo.sceneObj = triggerBase.SceneGO;
				// MSceneObjController calls back through these two delegates for clicks and for
				// the button text.
				_buttonInfo.clickCallback = onButtonClick;
				_buttonInfo.objPosition = this._triggerBase.transform.position;
				_buttonInfo.needOutline = wallData.AnimData.OutLine;
				_buttonInfo.needAddItem = false;
				_buttonInfo.getContextTextCallback = GetTitleTextCallback;
			}

			// The default effect plays whether or not there is a button.
			PlayDefaultFx();
			return true;
		}

		public void CopyFrom(PbLocal.MSceneWallData data)
		{
			_triggerBase.SceneWallData.AnimData = data.AnimData;
		}

		/// <summary>
		/// If the wall has no anim data, data.AnimData is left as it was.
		/// </summary>
		public void CopyTo(PbLocal.MSceneWallData data)
		{
			if (_triggerBase.SceneWallData.AnimData != null)
			{
				data.AnimData = _triggerBase.SceneWallData.AnimData;
			}
		}

		public void Refresh()
		{
		}

		/// <summary>
		/// Pooled objects go back to their pools before the references are cleared. DestroyFx
		/// resets each effect handle to -1.
		/// </summary>
		public void Uninit()
		{
			if (_mAnimator != null)
			{
				MActionObjectPool<MObjectAnimator>.Release(_mAnimator);
				_mAnimator = null;
			}

			if (_buttonInfo != null)
			{
				MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
				_buttonInfo = null;
			}

			DestroyFx(ref this._defaultFx);
			DestroyFx(ref this._enterFx);
			DestroyFx(ref this._endFx);

			_triggerBase = null;
			_eventOn = 0;
			_transStateName = "";
			_reachStateName = "";
			_animData = null;
			_buttonData = null;
			_animTriggerType = AnimTriggerStateType.Default;
		}

		private void onButtonClick()
		{
			RpcC2G_EnterSceneWall rpc = RpcC2G_EnterSceneWall.GetInstance();
			rpc.oArg.WallUuid = _triggerBase.UID;
			rpc.oArg.PlayerUuid = MSingleton<MPlayerInfo>.singleton.UID;
			MSingleton<MNetClient>.singleton.Send(rpc);

			// Waiting makes the button show a progress timer for WaitTime.
			ChangeStateTo(AnimTriggerStateType.Wating);
		}

		private string GetTitleTextCallback()
		{
			if (_buttonData == null)
			{
				return null;
			}
			// Ending, like any state other than Waiting, shows DefaultDescript.
			switch (_animTriggerType)
			{
				case AnimTriggerStateType.Default:
					return _buttonData.DefaultDescript;

				case AnimTriggerStateType.Wating:
					return _buttonData.WaitDescript;

				default:
					return _buttonData.DefaultDescript;
			}
		}

		private void ChangeStateTo(AnimTriggerStateType stateType)
		{
			_animTriggerType = stateType;
			// WaitTime is in milliseconds, so 2500 gives ProgressTime 2.5 s. Default and Ending
			// reset it to 0, and Waiting with no button data leaves it unchanged.
			switch (_animTriggerType)
			{
				case AnimTriggerStateType.Ending:
				case AnimTriggerStateType.Default:
					MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, 0.0f);
					break;
				case AnimTriggerStateType.Wating:
					if (_buttonData != null)
					{
						MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, _buttonData.WaitTime / 1000.0f);
					}
					break;
			}
		}

		public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
		{
			// Nothing happens when there is no button or once the animation has reached slot 1.
			if (_eventOn == 1 || !_hasButton)
				return;
			MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo, false);
			ChangeStateTo(AnimTriggerStateType.Default);
			PlayEnterFx();
		}

		public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
		{
			if (_eventOn == 1 || !_hasButton)
				return;
			MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
			ChangeStateTo(AnimTriggerStateType.Default);
			DestroyFx(ref this._enterFx);
		}

		public void PlayDefaultFx()
		{
			// Returns if an effect already exists, there is no data, or the id is not positive.
			// The effect is placed at the scene object's local position plus an optional offset,
			// and the pooled OriginData goes back after CreateFx.
			if (this._defaultFx >= 0 || _animData == null || _animData.DefaultFxId <= 0)
				return;
			MFxMgr.OriginData pData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			pData.playTime = -1f;
			pData.position = _triggerBase.SceneGO.transform.localPosition;
			if (_animData.DefaultFxOffset != null)
			{
				pData.position = pData.position + _animData.DefaultFxOffset.ToVec3();
			}
			DestroyFx(ref this._defaultFx);
			this._defaultFx = MSingleton<MFxMgr>.singleton.CreateFx(_animData.DefaultFxId, pData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(pData);
		}

		public void PlayEnterFx()
		{
			// Guarded by the existing handle and a positive EnterFxId; placement works as in
			// PlayDefaultFx.
			if (this._enterFx >= 0 || _animData.EnterFxId <= 0)
				return;
			MFxMgr.OriginData pData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			pData.playTime = -1f;
			pData.position = _triggerBase.SceneGO.transform.localPosition;
			if (_animData.EnterFxOffset != null)
			{
				pData.position = pData.position + _animData.EnterFxOffset.ToVec3();
			}
			DestroyFx(ref this._enterFx);
			this._enterFx = MSingleton<MFxMgr>.singleton.CreateFx(_animData.EnterFxId, pData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(pData);
		}

		public void PlayEndFx()
		{
			// End effect, same guards and placement as the default effect.
			if (this._endFx >= 0 || _animData == null || _animData.EndFxId <= 0)
				return;
			MFxMgr.OriginData pData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
			pData.playTime = -1f;
			pData.position = _triggerBase.SceneGO.transform.localPosition;
			if (_animData.EndFxOffset != null)
			{
				pData.position = pData.position + _animData.EndFxOffset.ToVec3();
			}
			DestroyFx(ref this._endFx);
			this._endFx = MSingleton<MFxMgr>.singleton.CreateFx(_animData.EndFxId, pData);
			MSingleton<MFxMgr>.singleton.ReturnDataToPool(pData);
		}

		/// <summary>
		/// A negative handle means there is nothing to destroy; resetting to -1 makes repeated
		/// calls harmless.
		/// </summary>
		private void DestroyFx(ref int fx)
		{
			if (fx < 0)
				return;
			MSingleton<MFxMgr>.singleton.DestroyFx(fx);
			fx = -1;
		}

		private void OnPlayAnimation()
		{
			// Without a reach state nothing plays and _eventOn does not flip.
			if (String.IsNullOrEmpty(_reachStateName))
			{
				MSingleton<MDebug>.singleton.AddErrorLog("SceneId=" + MSingleton<MScene>.singleton.SceneID + ", WallId=" +
						_triggerBase.DataId + ": _reachStateName is empty.");
				return;
			}

			// A bad clip path only logs; the clip names below are still built from it.
			if (String.IsNullOrEmpty(_clipPath) || !_clipPath.StartsWith("Anims"))
			{
				MSingleton<MDebug>.singleton.AddErrorLog("SceneId = " + MSingleton<MScene>.singleton.SceneID + ", WallId = " + _triggerBase.DataId +
					": ClipPath is not start with 'Anims'.");
			}

			// Clip names join path and state, e.g. path "Anims/Door" with reach state "Open" gives
			// "Anims/Door/Open".
			string strTranslateChipName = String.Format("{0}/{1}", _clipPath, _transStateName);
			string strIdleClipName = String.Format("{0}/{1}", _clipPath, _reachStateName);
			// The idle clip is always overridden. With a transition state, its clip is overridden
			// too and the transition trigger fires; otherwise the idle trigger fires.
			if (!String.IsNullOrEmpty(_transStateName))
			{
				_mAnimator.OverrideTransformAnim(_eventOn, strTranslateChipName);
			}
			_mAnimator.OverrideIdleAnim(_eventOn, strIdleClipName);
			if (!String.IsNullOrEmpty(_transStateName))
			{
				_mAnimator.SetTransforTrigger(_eventOn, 0.0f);
			}
			else
			{
				_mAnimator.SetIdleTrigger(_eventOn, 0.0f);
			}
			// XOR flips 0 to 1 or 1 to 0, so successive plays alternate override slots.
			_eventOn = _eventOn ^ 1;

			// On the 0 to 1 flip the interaction ends: the button hides, the state becomes Ending,
			// and the enter effect gives way to the end effect.
			if (_eventOn == 1)
			{
				MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
				ChangeStateTo(AnimTriggerStateType.Ending);
				DestroyFx(ref this._enterFx);
				PlayEndFx();
			}
		}

		public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
			_animType = (AnimTriggerType)serverWallData.TriggerType;

			// A None trigger type stops before the button check or any name comparison.
			if (_animType == AnimTriggerType.kAnimTriggerTypeNone)
			{
				return;
			}

			// For any type other than action or enter, the button is hidden and its state reset.
			if (_hasButton && _animType != AnimTriggerType.kAnimTriggerTypeAction && _animType != AnimTriggerType.kAnimTriggerTypeEnter)
			{
				MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
				ChangeStateTo(AnimTriggerStateType.Default);
			}

			// Unchanged names return early so repeated syncs do not replay; isInit is not read.
			if (_transStateName == serverWallData.TransStateName && _reachStateName == serverWallData.ReachStateName)
			{
				return;
			}

			_transStateName = serverWallData.TransStateName;
			_reachStateName = serverWallData.ReachStateName;


			// The names are stored even when both are empty, but nothing plays.
			if (String.IsNullOrEmpty(_transStateName) && String.IsNullOrEmpty(_reachStateName))
			{
				return;
			}

			OnPlayAnimation();
		}
	}
}
