/*
 * Flies a homing effect from above the firer to a moving target along a cubic Bezier whose two
 * inner control points coincide at the midpoint plus a fixed offset. Progress is escaped time over
 * InitTime, optionally reshaped by a curve. The end point is re-read from the target each frame,
 * so the arc bends as the target moves.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MHatredBullet : MBullet
    {
        private MCurveData _curveZ = null;
        /// <summary>
        /// Shifts the shared control point off the straight line, which gives the arc its bulge.
        /// </summary>
        private Vector3 _p2Offset = Vector3.zero;
        private Vector3 _position1 = Vector3.zero;

        public override void Destroy()
        {
            if (_isDestroy) 
            {
                return;
            }   
            MResLoader.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;

            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MHatredBullet>.Release(this);
        }

        public override void DoInit()
        {
            _p2Offset = new Vector3(_data.P1X, _data.P1Y, _data.P1Z);
            
            Vector3 towardsTo = _towardsTo;
            // _position1 is a copy taken before the ground snap below, so the arc always starts at
            // the firer's height even when _position is moved onto the navmesh.
            _position1 = _position = Firer.Position + Firer.GetHeight() * Vector3.up;
            if (_data.OverGround)
            {
                float height = 0;
                if(!MGameContext.singleton.IsGameEditorMode)
                {
                    if (MNavigationMgr.singleton.TryGetHeight(_position.x, _position.z, out height))
                    {
                        _position.y = height;
                    }
                }
            }

            // Releases any curve left from an earlier flight of this pooled instance.
            MResLoader.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            if (_data.UseCurve)
            {
                if (!string.IsNullOrEmpty(_data.OffsetZCurve))
                {
                    _curveZ = MResLoader.singleton.GetCurve(_data.OffsetZCurve);
                }
                else
                {
                    MDebug.singleton.AddErrorLog("Load HatredBullet's ZCurve failed(NullOrEmpty): Please Check GlobalTable: HatredFxOffsetZCurve");
                }
            }
        }

        private Vector3 CalculateBeizer(Vector3 position1, Vector3 position2, Vector3 position3, Vector3 position4, float t)
        {
            // When the three leading points are equal the curve is a straight line, so plain
            // interpolation is used.
            if(position1 == position2 && position1 == position3)
            {
                return Vector3.Lerp(position1, position4, t);
            }
            float oneMinusT = 1 - t;
            // Cubic Bernstein weights; with p2 equal to p3 at t 0.5, the result is 0.125 p1 + 0.75
            // p2 + 0.125 p4.
            float powT = t * t;
            float powOneMinusT = oneMinusT * oneMinusT;
            float cubeT = powOneMinusT * oneMinusT;
            float ddPowT = powT * t;
            Vector3 pos = cubeT * position1;
            pos += 3 * powOneMinusT * t * position2;
            pos += 3 * oneMinusT * powT * position3;
            pos += ddPowT * position4;
            return pos;
        }

        private float RealTotalTime
        {
            get { return _data.InitTime; }
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (!_gameObject) return;
            // Once the flight time is used up, the effect stays where it stopped.
            if (_escapedTime >= RealTotalTime && _gameObject != null) 
            {
                return;
            }

            _escapedTime += fDeltaT;
            if (_escapedTime >= RealTotalTime)
            {
                _escapedTime = RealTotalTime;
            }

            // For example, InitTime 0.5 with 0.25 s elapsed gives 0.5 before the curve remaps it.
            float ratioFlyout = _escapedTime / _data.InitTime;
            if (_curveZ)
            {
                ratioFlyout = _curveZ.Evaluate(ratioFlyout);
            }

            Vector3 p4 = Vector3.zero;
            MEntity target = MEntityMgr.singleton.GetEntity(_targetUuid);
            // If the target is gone, the last stored position, including its P2 offset, remains
            // the end point.
            if (MEntity.ValideEntityIncludeDead(target))
            {
                _targetPosition = target.Position;
                _targetPosition = _targetPosition + new Vector3(_data.P2X, _data.P2Y, _data.P2Z);
            }
            p4 = _targetPosition;

            Vector3 p2 = (_position1 + p4) / 2.0f;
            p2 += _p2Offset;

            Vector3 pos = CalculateBeizer(_position1, p2, p2, p4, ratioFlyout);

            if (_data.OverGround)
            {
                float height = 0;
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    if (MNavigationMgr.singleton.TryGetHeight(pos.x, pos.z, out height))
                    {
                        pos.y = height;
                    }
                }
            }

            if (MBullet.IsPositionEqual(_transform.position, pos)) 
            {
                return;
            }

            // When the control point sits on the start, the bullet faces the end point; otherwise
            // it faces the new point before moving there, that is, along its step.
            if(_position1 == p2)
            {
                _transform.LookAt(p4);
            }else
                _transform.LookAt(pos);
            _transform.position = pos;
        }
    }
}
