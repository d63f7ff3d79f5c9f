/*
 * Flies a pooled bullet toward a target entity. Its speed runs between a start and a maximum along
 * an optional curve, and its radius can follow a second curve over time. DoInit reads the speed
 * limits and curves from _data. DoUpdate advances the clock, homes toward the target, optionally
 * clamps to ground height, and moves the transform. DoSync snaps to the synced time and position
 * when the local clock lags too far. Destroy and Recycle release the speed curve and return the
 * object to MCommonObjectPool.
 */
using System;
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
    public class MRealTargetBullet : MBullet
    {
        public override void Destroy()
        {
            if (_isDestroy)
            {
                return;
            }

            // The _isDestroy guard above keeps a repeated Destroy from releasing the curve twice.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MRealTargetBullet>.Release(this);
        }

        public override void DoInit()
        {
            _minSpeed = _data.StartSpeed;
            _maxSpeed = _data.MaxSpeed;
            // A non-positive MaxSpeed falls back to _defaultMaxSpeed, so a zero in the data still
            // moves the bullet.
            if (_maxSpeed <= 0)
            {
                _maxSpeed = _defaultMaxSpeed;
            }

            // A recycled pooled instance can still hold the curve from its last use, so that curve
            // is released before a new one is loaded.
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

            _curveRadius = null;
            if (!string.IsNullOrEmpty(_data.RadiusCurve))
            {
                _curveRadius = MSingleton<MResLoader>.singleton.GetCurve(_data.RadiusCurve);
            }
        }

        public override float GetRadius()
        {
            if (_curveRadius != null)
            {
                // The curve is sampled at elapsed seconds, not at a normalized ratio.
                return _curveRadius.Evaluate(_escapedTime);
            }
            return _data.Radius;
        }

        public override void DoSync()
        {
            // With _escapedTime 1.0, _pullBackTime 0.2 and _syncEscapedTime 1.3, the sum 1.2 is
            // below 1.3, so time and position jump to the synced values. Smaller lags are left
            // alone.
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
                // With start 2, max 10 and a curve value of 0.5, speed is 2 + 8 × 0.5 = 6 units
                // per second.
                speed = _minSpeed + (_maxSpeed - _minSpeed) * _curveZ.Evaluate(_escapedTime);
            }

            MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(_targetUuid, true);
            // If the target is missing, the last known _targetPosition is kept, so the bullet
            // flies on to where the target was.
            if (MEntity.ValideEntityIncludeDead(target))
            {
                _targetPosition = target.Position;
            }

            Vector3 realTargetPosition = _targetPosition + Vector3.up * _height + new Vector3(_data.EndX, _data.EndY, _data.EndZ);
            // Vector3.Normalize returns a zero vector when the bullet is already on the aim point,
            // so the step is then zero.
            Vector3 deltaPosition = Vector3.Normalize(realTargetPosition - _position);

            _position += deltaPosition * speed * fDeltaT;
            if (_data.OverGround)
            {
                float height = 0.0f;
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

            // LookAt runs before the position is assigned, so the transform turns from its old
            // spot toward the new one and faces along its travel.
            _transform.LookAt(_position);
            _transform.position = _position;
        }

        private MCurveData _curveZ = null;
        private MCurveData _curveRadius = null;
        private float _minSpeed = 0.0f;
        private float _maxSpeed = 0.0f;
    }
}
