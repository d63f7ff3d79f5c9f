/*
 * Homes a pooled bullet on a target entity's position, raised by _height and the End offsets, at a
 * speed ramped by an optional curve. DoInit sets the speed limits and curve. DoUpdate advances
 * time, steers toward the target, optionally clamps to ground, and moves the transform. DoSync
 * snaps to the synced state when the local clock lags by more than _pullBackTime. Destroy and
 * Recycle release the curve and return the object to MCommonObjectPool.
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
    public class MUnrealTargetBullet : MBullet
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
            MCommonObjectPool<MUnrealTargetBullet>.Release(this);
        }

        public override void DoInit()
        {
            _minSpeed = _data.StartSpeed;
            _maxSpeed = _data.MaxSpeed;
            // A non-positive MaxSpeed is replaced by _defaultMaxSpeed.
            if (_maxSpeed <= 0.0f)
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
                        MSingleton<MDebug>.singleton.AddErrorLogF("Load UnrealTargetBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", _skill._skillTable.Id, _skill._effect.Id);
                    }
                }
            }
        }

			public override void DoSync()
        {
            // If local time plus _pullBackTime is still behind the synced time, both time and
            // position jump to the synced values. Smaller lags continue locally.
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
                // With start 3, max 9 and a curve value of 0.25, speed is 3 + 6 × 0.25 = 4.5.
                speed = _minSpeed + (_maxSpeed - _minSpeed) * _curveZ.Evaluate(_escapedTime);
            }

            MEntity target = MSingleton<MEntityMgr>.singleton.GetEntity(_targetUuid, true);
            // A missing target leaves the last known _targetPosition, so the bullet finishes
            // flying to that spot.
            if (MEntity.ValideEntityIncludeDead(target))
            {
                _targetPosition = target.Position;
            }

            // 目标高度 + 补偿
            Vector3 realTargetPosition = _targetPosition + Vector3.up * _height + new Vector3(_data.EndX, _data.EndY, _data.EndZ);
            // A zero vector results when the bullet already sits on the aim point, so it then
            // stops.
            Vector3 deltaPosition = Vector3.Normalize(realTargetPosition - _position);

            _position += deltaPosition * speed * fDeltaT;
            if (_data.OverGround)
            {
                float height = 0.0f;
                // Without a navigation height at x, z, y stays as stepped.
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

            // LookAt runs before the position is assigned so the transform faces its direction of
            // travel.
            _transform.LookAt(_position);
            _transform.position = _position;
        }

        private MCurveData _curveZ = null;
        private float _minSpeed = 0.0f;
        private float _maxSpeed = 0.0f;
    }
}
