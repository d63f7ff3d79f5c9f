/*
 * Flies a pooled bullet in a straight line along _syncDirection rather than toward an entity. Its
 * speed is ramped between start and maximum by an optional curve. DoInit sets the speed limits and
 * loads the curve. DoUpdate moves the bullet, optionally pins it to ground height, and updates the
 * transform. DoSync snaps to the synced time and position when the local clock lags by more than
 * _pullBackTime.
 */
using System.Diagnostics;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Time = UnityEngine.Time;
using Vector3 = UnityEngine.Vector3;
using Space = UnityEngine.Space;
using Google.Protobuf;

namespace ZalnoRel
{
    public class MUnrealBullet : MBullet
    {
        public override void Destroy()
        {
            if (_isDestroy)
            {
                return;
            }

            // The _isDestroy guard keeps a repeated Destroy from releasing the curve twice.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MUnrealBullet>.Release(this);
        }

        public override void DoInit()
        {
            _minSpeed = _data.StartSpeed;
            _maxSpeed = _data.MaxSpeed;
            // A MaxSpeed of zero or less falls back to _defaultMaxSpeed.
            if (_maxSpeed <= 0)
            {
                _maxSpeed = _defaultMaxSpeed;
            }

            // A recycled instance may still hold a curve, so it is released before reloading.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            if (_data.UseCurve)
            {
                if (!string.IsNullOrEmpty(_data.OffsetZCurve))
                {
                    _curveZ = MSingleton<MResLoader>.singleton.GetCurve(_data.OffsetZCurve);
                }
                else
                {
                    if (null != _skill)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("Load RealBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", _skill._skillTable.Id, _skill._effect.Id);
                    }
                }
            }
        }

        public override void DoSync()
        {
            // With local time 2.0, pull-back 0.3 and synced time 2.5, the sum 2.3 is below 2.5, so
            // both time and position jump to the synced values.
            if (_escapedTime + _pullBackTime < _syncEscapedTime)
            {
                _escapedTime = _syncEscapedTime;
                _position = _syncPosition;
            }
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (_transform == null)
            {
                return;
            }

            _escapedTime += fDeltaT;

            float speed = _maxSpeed;
            if (_curveZ)
            {
                // A curve value of 0 gives the start speed and 1 gives MaxSpeed, evaluated at
                // elapsed seconds.
                speed = _minSpeed + (_maxSpeed - _minSpeed) * _curveZ.Evaluate(_escapedTime);
            }

            // Distance per frame equals speed × fDeltaT only when _syncDirection has unit length,
            // because it is not normalized here.
            _position += _syncDirection * speed * fDeltaT;
            if (_data.OverGround)
            {
                float height = 0.0f;
                // Where the navigation mesh gives no height at x, z, the computed y is kept.
                if (MSingleton<MNavigationMgr>.singleton.TryGetHeight(_position.x, _position.z, out height))
                {
                    _position.y = height;
                }
            }

            //如果transform的位置和位置相同， 不设置transform的位置和rotation，主要用于出生和落地状态
            if (IsPositionEqual(_transform.position, _position))
            {
                return;
            }

            // Turning before moving makes the transform face along the step just taken.
            _transform.LookAt(_position);
            _transform.position = _position;
        }

        private MCurveData _curveZ = null;
        private float _minSpeed = 0.0f;
        private float _maxSpeed = 0.0f;
    }
}
