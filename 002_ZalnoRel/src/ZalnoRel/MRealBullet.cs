/*
 * Moves a projectile in a straight line along its initial direction for TotalTime seconds. Its
 * speed is either constant at MaxSpeed or blended from StartSpeed to MaxSpeed by a curve of
 * elapsed time. A second optional curve makes the reported radius change over the flight, and both
 * curves are released on reinit and on Destroy.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MRealBullet : MBullet
    {
        private MCurveData _curveZ = null;
        private MCurveData _curveRadius = null;
        private float _minSpeed = 0.0f;
        private float _maxSpeed = 0.0f;

        public override void Destroy()
        {
            if (_isDestroy) 
            {
                return;
            }   
            MResLoader.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;

            MResLoader.singleton.ReleaseCurve(_curveRadius);
            _curveRadius = null;

            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MRealBullet>.Release(this);
        }

        public override void DoInit()
        {
            // Releases any curve held from an earlier flight of this pooled instance.
            MResLoader.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;

            _minSpeed = _data.StartSpeed;
            _maxSpeed = _data.MaxSpeed;
            // A non-positive MaxSpeed falls back to the default of 40.
            if (_maxSpeed <= 0.0f)
            {
                _maxSpeed = _defaultMaxSpeed;
            }

            if (_data.UseCurve)
            {
                if (!string.IsNullOrEmpty(_data.OffsetZCurve))
                {
                    _curveZ = MResLoader.singleton.GetCurve(_data.OffsetZCurve);
                } else {
                    if(_skill != null){
                        MDebug.singleton.AddErrorLogF("Load RealBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", new object[]{
                            _skill._skillTable.Id, _skill._effect.Id});
                    }
                }
            }
            
            MResLoader.singleton.ReleaseCurve(_curveRadius);
            _curveRadius = null;
            if (!string.IsNullOrEmpty(_data.RadiusCurve))
            {
                _curveRadius = MResLoader.singleton.GetCurve(_data.RadiusCurve);
            }
        }

        public override float GetRadius()
        {
            if (_curveRadius != null)
            {
                // The curve is evaluated with seconds elapsed, not with a 0-1 ratio.
                return _curveRadius.Evaluate(_escapedTime);
            }
            return _data.Radius;
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (_transform == null) 
            {
                return;
            }

            if (_escapedTime >= _data.TotalTime) 
            {
                return;
            }

            // The last step is shortened to land exactly on TotalTime: with 0.95 s elapsed of 1.0
            // and dt 0.1, the bullet moves only 0.05 s.
            if (_escapedTime + fDeltaT < _data.TotalTime)
            {
                _escapedTime += fDeltaT;
            }
            else
            {
                fDeltaT = _data.TotalTime - _escapedTime;
                _escapedTime = _data.TotalTime;
            }

            float curSpeed = _maxSpeed;
            if (_curveZ)
            {
                // The curve value picks a speed between the two limits, so 10 and 30 with a value
                // of 0.5 gives 20.
                curSpeed = _minSpeed + (_maxSpeed - _minSpeed) * _curveZ.Evaluate(_escapedTime);
            }

            _position += _direction * curSpeed * fDeltaT;

            if (_data.OverGround)
            {
                float height = 0;
                if (MNavigationMgr.singleton.TryGetHeight(_position.x, _position.z, out height))
                {
                    _position.y = height;
                }
            }

            if (MBullet.IsPositionEqual(_transform.position, _position)) 
            {
                return;
            }

            // LookAt runs while the transform is still at the old point, so the bullet faces its
            // direction of travel.
            _transform.LookAt(_position);
            _transform.position = _position;
        }
    }
}
