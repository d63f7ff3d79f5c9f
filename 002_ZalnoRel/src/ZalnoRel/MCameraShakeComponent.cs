/*
 * Shakes the host camera for a fixed time by moving its shake offset between successive target
 * points and nudging its field of view. A shake event fills the parameters and starts the first
 * segment. Update advances a total clock and a segment clock, starting a new segment each interval
 * and interpolating within it, and stops once the total time passes. Each target is random within
 * the amplitudes or, when not random, alternates sign along each axis. An optional curve scales
 * both offset and FOV change by the normalized elapsed time.
 */
using UnityEngine;
using System;
using MoonCommonLib;
namespace ZalnoRel
{
	/// <summary>
	/// <para>摄像机摇动模块</para>
    /// <para>独立模块</para>
	/// </summary>
	public class MCameraShakeComponent : MCameraBaseComponent
	{
        public override uint ID { get { return MUUID<MCameraShakeComponent>.UUID; } }
		private bool _isRandom = true;
		/// <summary>
		/// Flipped at every segment start, so non-random shakes alternate between -amplitude and
		/// +amplitude, beginning with -1.
		/// </summary>
		private int _shakeFac = 1;
		private Vector3 _amplitudePos = Vector3.one;
		private float _amplitudeFov = 1;
		private Vector3 _dirX = Vector3.right;
		private Vector3 _dirY = Vector3.up;
		private Vector3 _dirZ = Vector3.forward;
		/// <summary>
		/// Each segment lerps ShakeOffset from _from_offset to _to_offset; the previous target
		/// becomes the next start.
		/// </summary>
		private Vector3 _from_offset = Vector3.zero;
		private Vector3 _to_offset = Vector3.zero;

		private MCurveData _curve = null;

		private float _shakeTime = 0;//持续时间
		private float _intervalTime = 0;//间隔时间
		private float _change_Fov = 0;
		private bool _enable = false;
		private float _cntTime = 0;
		private float _cntIntervalTime = 0;

		private int _fovToken = -1;
        private MEventHandler _initShakeInfo;
        public MCameraShakeComponent()
        {
            _initShakeInfo = new MEventHandler(initShakeInfo);
        }

		protected override void EventSubscribe()
		{
            RegisterEvent(MEventType.MEvent_CameraShake, _initShakeInfo);
		}

		protected override void EventUnsubscribe()
		{
            RemoveEventListener(MEventType.MEvent_CameraShake, _initShakeInfo);
		}

		public override void OnDetachFromHost()
		{
			// Stopped before base detach so the FOV token is released and the offset zeroed while
			// the host camera is still set.
			stopShake();
			base.OnDetachFromHost();
		}

		private void StartShake()
		{
			_shakeFac = -_shakeFac;
			// Snaps the offset to the last target so the new segment starts exactly where the old
			// one ended.
			_hostCam.ShakeOffset = _from_offset = _to_offset;
			_to_offset = getShakePos();
            _change_Fov = _isRandom ? UnityEngine.Random.Range(-_amplitudeFov, _amplitudeFov) : _amplitudeFov * _shakeFac;
            if (_curve != null)
            {
                _change_Fov *= _curve.Evaluate(_cntTime / _shakeTime);
            }
			// Resets the segment clock; any time past the interval is dropped.
			_cntIntervalTime = 0;
		}

		private void DoShake(float fDeltaT)
		{
			// Guards the division below; a zero interval leaves the offset where the segment
			// began.
			if(MCommonFunctions.IsEqual(_intervalTime, 0))
				return;

			_hostCam.ShakeOffset = Vector3.Lerp(_from_offset, _to_offset, _cntIntervalTime / _intervalTime);
			// The per-frame share of the segment's FOV change, so a full interval adds about
			// _change_Fov. For example, interval 0.1 s, change 2 and a 0.02 s frame give 0.4.
			float delta = fDeltaT / _intervalTime * _change_Fov;
			if(MCommonFunctions.IsEqual(delta, 0))
				return;

            MCameraAddDeltaFov ev = MEventPool<MCameraAddDeltaFov>.GetEvent();
            ev.token = _fovToken;
            ev.deltaFov = delta;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraAddDeltaFovImmediately, _hostCam, ev);
		}

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT); 
            if (_enable)
            {
                _cntTime += fDeltaT;

                _cntIntervalTime += fDeltaT;
                // The frame that reaches the interval starts a new segment instead of
                // interpolating.
                if (_cntTime <= _shakeTime)
                {
                    if (_cntIntervalTime >= _intervalTime)
                    {
                        StartShake();
                    }
                    else
                    {
                        DoShake(fDeltaT);
                    }
                }
                else
                {
                    stopShake();
                }
            }
        }

        private void initShakeInfo(IEventArg e)
        {
            // Outside game editor mode, the player's camera-shake setting can suppress shakes.
            if (!MGameContext.singleton.IsGameEditorMode)
            {
                if (!MSingleton<MPlayerSetting>.singleton.IsCameraShakeEnable)
                    return;
            }
            if (_hostCam == null)
                return;
            
            var ev = e as MCameraShakeEventArgs;
            var coord = ev.Coordinate;
            _amplitudePos = new Vector3(ev.AmplitudeX, ev.AmplitudeY, ev.AmplitudeZ);
            _amplitudeFov = ev.FovAmp;
            // Segment length; for example, Time 1 and Frequency 10 give ten 0.1 s segments.
            _intervalTime = ev.Time / ev.Frequency;
            _shakeTime = ev.Time;
            _isRandom = ev.Random;
            // The previous curve is released before a new one is loaded, so only one is held at a
            // time.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curve);
            _curve = null;
            if (!string.IsNullOrEmpty(ev.Curve))
            {
				_curve = MSingleton<MResLoader>.singleton.GetCurve(ev.Curve);
            }

            if (coord == CameraMotionSpace.Camera)
            {
                // Axes are captured now and not followed while the shake runs.
                _dirX = _hostCam.TransCam.right;
                _dirY = _hostCam.TransCam.up;
                _dirZ = _hostCam.TransCam.forward;
            }
            else if (coord == CameraMotionSpace.Self)
            {
                var evt = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                // Without a live player entity the axes keep their current values.
                if (evt != null && !evt.Deprecated)
                {
                    _dirX = evt.Rotation*Vector3.right;
                    _dirY = evt.Rotation*Vector3.up;
                    _dirZ = evt.Rotation*Vector3.forward;
                }
            }
            else if (coord == CameraMotionSpace.World)
            {
                _dirX = Vector3.right;
                _dirY = Vector3.up;
                _dirZ = Vector3.forward;
            }

            _enable = true;
            _cntTime = 0;
            // Starts from the current offset, so a shake begun during another continues from where
            // the camera is.
            _to_offset = _hostCam.ShakeOffset;

            _fovToken = _hostCam.ApplyFovToken(true, 3.0f);

            StartShake();
        }

		private void stopShake()
		{
			_enable = false;

			_isRandom = true;
			_shakeFac = 1;
			MSingleton<MResLoader>.singleton.ReleaseCurve(_curve);
			_curve = null;

			_amplitudePos = Vector3.one;
			_amplitudeFov = 1;
			_dirX = Vector3.right;
			_dirY = Vector3.up;
			_dirZ = Vector3.forward;

			_shakeTime = 0;
			_cntTime = 0;
			_intervalTime = 0;
			_cntIntervalTime = 0;

            MCameraFovDeleteToken et = MEventPool<MCameraFovDeleteToken>.GetEvent();
            et.token = _fovToken;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFovDeleteToken, _hostCam, et);
			_fovToken = -1;
			// Clears the offset so the camera returns to its unshaken position.
			_hostCam.ShakeOffset = _from_offset = _to_offset = Vector3.zero;
		}


		private Vector3 getShakePos()
		{
            float amplitudePosX = _isRandom ? UnityEngine.Random.Range(-_amplitudePos.x, _amplitudePos.x) 
                : _amplitudePos.x * _shakeFac;
            float amplitudePosY = _isRandom ? UnityEngine.Random.Range(-_amplitudePos.y, _amplitudePos.y) 
                : _amplitudePos.y * _shakeFac;
            float amplitudePosZ = _isRandom ? UnityEngine.Random.Range(-_amplitudePos.z, _amplitudePos.z) 
                : _amplitudePos.z * _shakeFac;

			var toaddOffset = (amplitudePosX) * _dirX + (amplitudePosY) * _dirY + (amplitudePosZ) * _dirZ; // 添加抖动
			// The curve value at normalized elapsed time scales the whole offset.
			return _curve != null ? toaddOffset * _curve.Evaluate(_cntTime / _shakeTime) : toaddOffset;
		}
	}
}
