/*
 * Plays a scripted camera flight when a theme dungeon event names a target scene that has a
 * contrail table row. The row becomes a list of pooled CameraContrail waypoints, and a short timer
 * starts the first one. Each waypoint sends its intro id to Lua and tweens camera position and
 * rotation together, then schedules the next through a zero-delay timer. When the list ends,
 * cameraStateReset stops tweens and timers, returns waypoints and list to their pools, and
 * restores the UI and player focus that entering the state hid.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using DG.Tweening;
using System.Collections.Generic;

namespace ZalnoRel
{
	/// <summary>
	/// One waypoint of the flight, reused through the action object pool; Release restores the
	/// defaults before reuse.
	/// </summary>
	public class CameraContrail : IActionObjectPool
	{
		public Vector3 endPos = Vector3.zero;
		public Vector3 endRotation = Vector3.zero;
		public float duration = 1.0f;
		public float fieldOfView = 1.0f;
		public float startIntroID = 0;

		public void Destory()
		{

		}

		public void Get()
		{

		}

		public void Release()
		{
			endPos = Vector3.zero;
			endRotation = Vector3.zero;
			fieldOfView = 1.0f;
			duration = 1.0f;
			startIntroID = 0;
		}
	}

	public class MCameraThemeDungeon : MCameraModeBaseComponent
	{
        private MEventHandler _onCamRotate;
        private MTimerMgr.TimerEventHandler _onBeginCamereContrail;
        public MCameraThemeDungeon()
        {
            _onCamRotate = new MEventHandler(onCamRotate);
            _onBeginCamereContrail = onBeginCamereContrail;
        }
		public override uint ID { get { return MUUID<MCameraThemeDungeon>.UUID; } }
		public override MCameraState CameraModeType { get { return MCameraState.ThemeDungeon; } }
		public override bool IsOpenSky { get { return false; } }

		private uint _timeToken = 0;
		private int _cameraIndex = 0;
		private System.Collections.Generic.List<CameraContrail> _cameraContrailList;
		private Sequence _camTweerSeq = null;

		protected override void EventSubscribe()
		{
			RegisterEvent(MEventType.MEvent_ThemeDungeon, _onCamRotate);
		}

		protected override void EventUnsubscribe()
		{
			RemoveEventListener(MEventType.MEvent_ThemeDungeon, _onCamRotate);
		}

		private void onCamRotate(IEventArg e)
		{
			if (_hostCam == null || !_hostCam.UCam)
				return;

			var temp = e as MSceneChangeEventArgs;

            // No row means no flight: the UI hidden on state entry is shown again and the camera
            // refocuses on the player.
            CameraContrailTable.RowData srData = CameraContrailTable.singleton.GetByID(temp.toSceneId);
            if (srData == null)
            {
                MSingleton<MUIManager>.singleton.TransNormal.gameObject.SetActive(true);
                MSingleton<MUIManager>.singleton.TransTop.gameObject.SetActive(true);
                MSingleton<MPlayerInfo>.singleton.FocusToMyPlayer();
                return;
            }

            // A running or pending flight is torn down first, so its pooled objects are returned
            // before a new list is taken.
            if (_timeToken != 0 || _cameraContrailList != null)
			{
				cameraStateReset();
			}

			_cameraContrailList = MListPool<CameraContrail>.Get();

			updateCamereContrail(srData);

			// The first segment starts after 0.02 s rather than inside this event handler.
			_timeToken = MSingleton<MTimerMgr>.singleton.SetTimer(0.02f, _onBeginCamereContrail);
		}

		private void onBeginCamereContrail(uint token, object[] args)
		{
			_timeToken = 0;
			CameraContrail cameraContrail = _cameraContrailList[_cameraIndex];
			MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<float>("ON_THEME_DUNGEONS_PROMPT", cameraContrail.startIntroID);
			// Incremented before tweening so the completion callback can tell whether waypoints
			// remain. With three waypoints, the index reaches 3 after the third and the flight
			// resets.
			_cameraIndex++;

			_camTweerSeq = DOTween.Sequence();

				Tweener tempTween = _hostCam.TransCam.DOMove(cameraContrail.endPos, cameraContrail.duration);
				_camTweerSeq.Append(tempTween);

				tempTween = _hostCam.TransCam.DORotate(cameraContrail.endRotation, cameraContrail.duration, RotateMode.FastBeyond360); // 绕开万向锁
				// Join runs the rotation alongside the movement over the same duration.
				_camTweerSeq.Join(tempTween);
				
			_camTweerSeq.OnComplete(() =>
			{
				if (_cameraIndex < _cameraContrailList.Count)
				{
					_timeToken = MSingleton<MTimerMgr>.singleton.SetTimer(0.0f, _onBeginCamereContrail);
				}
				else
					cameraStateReset();
			});
		}


		private void updateCamereContrail(CameraContrailTable.RowData srData)
		{
			int x = 0;
			int y = 0;
			int z = 0;
			// CameraEndPos decides the waypoint count, so Duration, FieldOfView, StartIntroID and
			// CameraEndRot need at least as many entries. Coordinates pass through int locals, so
			// only whole values are carried.
			for (int i = 0; i < srData.CameraEndPos.Count; i++)
			{
				CameraContrail cameraContrailTemp = MActionObjectPool<CameraContrail>.Get();
				x = srData.CameraEndPos[i, 0];
				y = srData.CameraEndPos[i, 1];
				z = srData.CameraEndPos[i, 2];
				cameraContrailTemp.endPos = new Vector3(x, y, z);
				cameraContrailTemp.duration = srData.Duration[i];
				cameraContrailTemp.fieldOfView = srData.FieldOfView[i];
				cameraContrailTemp.startIntroID = srData.StartIntroID[i];

				x = srData.CameraEndRot[i, 0];
				y = srData.CameraEndRot[i, 1];
				z = srData.CameraEndRot[i, 2];
				cameraContrailTemp.endRotation = new Vector3(x, y, z);

				_cameraContrailList.Add(cameraContrailTemp);
			}
		}

		private void cameraStateReset()
		{
			if (_camTweerSeq != null)
			{
				// Kill(true) completes the tween before killing it, so the camera lands on the
				// segment's end values.
				_camTweerSeq.Kill(true);
				_camTweerSeq = null;
			}

			// The pending timer is killed before the list is released because its callback indexes
			// the list.
			if(_timeToken != 0)
			{
				MSingleton<MTimerMgr>.singleton.KillTimer(_timeToken);
				_timeToken = 0;
			}

			_cameraIndex = 0;

			if (_cameraContrailList != null)
			{
				int count = _cameraContrailList.Count;
				for (int i = 0; i < count; i++)
				{
					MActionObjectPool<CameraContrail>.Release(_cameraContrailList[i]);
				}
				MListPool<CameraContrail>.Release(_cameraContrailList);
				_cameraContrailList = null;
			}

			MSingleton<MUIManager>.singleton.TransNormal.gameObject.SetActive(true);
			MSingleton<MUIManager>.singleton.TransTop.gameObject.SetActive(true);
			MSingleton<MPlayerInfo>.singleton.FocusToMyPlayer();
		}

		public override void OnCameraStateEnter(MCameraState lastState)
		{
			MSingleton<MUIManager>.singleton.TransNormal.gameObject.SetActive(false);
			MSingleton<MUIManager>.singleton.TransTop.gameObject.SetActive(false);
		}

		public override void OnCameraStateExit(MCameraState nextState)
		{
			base.OnCameraStateExit(nextState);

			// Reset runs here only when a timer is pending.
			if (_timeToken != 0)
			{
				cameraStateReset();
			}

			MPostEffectMgr.UberInstance.DOFOut();
		}

	}

}
