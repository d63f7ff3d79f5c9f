/*
 * Places a pooled bullet on a looping path around its firer. A Distance offset is scaled per axis
 * by optional curves over each InitTime period, rotated to face _direction, and added to the
 * firer's current position. DoInit loads the three curves and sets the start position. DoUpdate
 * eases its clock toward the synced time, clamps it at TotalTime, and recomputes the position
 * every frame.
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
    public class MRingBullet : MBullet
    {
        public override void Destroy()
        {
            if (_isDestroy)
            {
                return;
            }

            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MRingBullet>.Release(this);
        }

        public override void DoInit()
        {
            // Each curve is released first because a pooled instance may still hold curves from
            // its last use.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveX);
            _curveX = null;
            if (!string.IsNullOrEmpty(_data.OffsetXCurve))
            {
                _curveX = MSingleton<MResLoader>.singleton.GetCurve(_data.OffsetXCurve);
            }
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveY);
            _curveY = null;
            if (!string.IsNullOrEmpty(_data.OffsetYCurve))
            {
                _curveY = MSingleton<MResLoader>.singleton.GetCurve(_data.OffsetYCurve);
            }
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            if (!string.IsNullOrEmpty(_data.OffsetZCurve))
            {
                _curveZ = MSingleton<MResLoader>.singleton.GetCurve(_data.OffsetZCurve);
            }
            _position = GetPosition(_escapedTime);
        }

        private Vector3 GetPosition(float time)
        {
            // InitTime 2 and time 5 give (5 % 2) / 2 = 0.5, so the path repeats every InitTime
            // seconds. An InitTime of zero makes the ratio NaN.
            float timeRatio = (time % _data.InitTime) / _data.InitTime;
            // An axis with no curve stays at its full Distance value.
            Vector3 position = new Vector3(_data.DistanceX, _data.DistanceY, _data.DistanceZ);
            if (_curveX)
            {
                position.x = _data.DistanceX * _curveX.Evaluate(timeRatio);
            }

            if (_curveY)
            {
                position.y = _data.DistanceY * _curveY.Evaluate(timeRatio);
            }

            if (_curveZ)
            {
                position.z = _data.DistanceZ * _curveZ.Evaluate(timeRatio);
            }

            // Reading Firer.Position on each call makes the path follow the firer as it moves.
            return Firer.Position + Quaternion.LookRotation(_direction) * position;
        }

        /// <summary>
        /// Sync is handled inside DoUpdate by blending toward _syncEscapedTime, so nothing is done
        /// here.
        /// </summary>
        public override void DoSync()
        {
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (_transform == null)
            {
                return;
            }

            // When behind or level, the clock jumps halfway to the synced time: 1.0 and 1.4 give
            // 1.2 before frame time is added. When ahead, it advances at 30% of frame time so the
            // synced time can catch up.
            if (_escapedTime <= _syncEscapedTime)
            {
                _escapedTime = (_escapedTime + _syncEscapedTime) * 0.5f;
            }
            else
            {
                fDeltaT *= 0.3f;
            }

            _escapedTime += fDeltaT;
            // Clamping holds the bullet at its final pose once TotalTime is reached.
            if (_escapedTime >= _data.TotalTime)
            {
                //结束
                _escapedTime = _data.TotalTime;
            }

            _position = GetPosition(_escapedTime);

            //如果transform的位置和位置相同， 不设置transform的位置和rotation，主要用于出生和落地状态
            if (IsPositionEqual(_transform.position, _position))
            {
                return;
            }

            _transform.LookAt(_position);
            _transform.position = _position;
        }

        private MCurveData _curveX = null;
        private MCurveData _curveY = null;
        private MCurveData _curveZ = null;
    }
}
