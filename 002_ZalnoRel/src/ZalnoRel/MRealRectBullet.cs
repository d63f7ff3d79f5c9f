/*
 * Moves a rectangular effect either straight along its direction or in a widening orbit around a
 * revolution center, optionally spinning about the vertical axis. Travel speed blends StartSpeed
 * to MaxSpeed by one time curve, and spin speed blends RotateSpeedMin to RotateSpeedMax by
 * another. Each frame the facing is applied first and the position afterwards, because the rotated
 * center offset depends on the new facing. Time spent before the visual loaded is added to the
 * first step so the flight catches up.
 */
using MoonCommonLib;
using PbLocal;
using UnityEngine;

namespace ZalnoRel
{
    public class MRealRectBullet : MBullet
    {
        private Vector3 _centerOffset = Vector3.zero;

        private MCurveData _curveZ = null;
        private MCurveData _curveRotate = null;

        private float _revolutionFaceDegree = 0.0f;     // 当前转向
        private float _revolutionDiffAngle = 0.0f;      // 与朝向的差值角度
        /// <summary>
        /// Accumulated spin angle in the range 0..360; it starts at the synced facing when not
        /// revolving, and at 0 otherwise.
        /// </summary>
        private float _totalRotateAngle = 0.0f;
        private Vector3 _startPos = Vector3.zero;
        private float _minSpeed = 0.0f;
        private float _maxSpeed = 0.0f;
        private float _faceDegree = 0.0f;

        /// <summary>
        /// Current distance from the revolution center; it grows by the distance travelled each
        /// frame.
        /// </summary>
        private float _totalRevolutionDist = 0;
        /// <summary>
        /// Rect size; here it is used only to place the editor markers along its length.
        /// </summary>
        private Vector3 _scale = Vector3.one;

        public override void Destroy()
        {
            if (_isDestroy)
            {
                return;
            }

            MResLoader.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;

            MResLoader.singleton.ReleaseCurve(_curveRotate);
            _curveRotate = null;

            base.Destroy();
        }

        public override void Recycle()
        {
            MCommonObjectPool<MRealRectBullet>.Release(this);
        }

        public override void DoInit()
        {
            // Without rect data the flight is left unset and DoUpdate does nothing.
            if (_data == null || _data.RectBullet == null)
            {
                MDebug.singleton.AddErrorLog("[子弹] RealRectBuffet 数据异常");
                return;
            }

            if (_data.RectBullet.Scale == null)
            {
                _scale = Vector3.one;
            }else
                _scale = _data.RectBullet.Scale.ToVec3();

            if (_data.RectBullet.CenterOffset == null)
            {
                _centerOffset = Vector3.zero;
            }else
                _centerOffset = _data.RectBullet.CenterOffset.ToVec3();

            _curveZ = null;
            
            _startPos = _position;
            // Without revolution, the spin accumulator starts at the synced facing, which DoUpdate
            // holds as the facing when spin is off.
            _totalRotateAngle = _data.NeedRevolution ? 0.0f : _syncFaceDegree;

            _totalRevolutionDist = 0;
            if (_data.NeedRevolution)
            {
                _revolutionFaceDegree = _syncRevolutionFaceDegree;
                // Stores the facing's offset from the orbit angle so the bullet keeps the same
                // relative heading as it circles.
                _revolutionDiffAngle = _syncFaceDegree - _syncRevolutionFaceDegree;

                Vector3 dist = _position - _revolutionCenter;
                // Measured in the horizontal plane only.
                dist.y = 0;
                _totalRevolutionDist = dist.magnitude;
            }

            _minSpeed = _data.StartSpeed;
            _maxSpeed = _data.MaxSpeed;
            _faceDegree = _syncFaceDegree;

            // Unlike MRealBullet, a non-positive MaxSpeed means the bullet does not travel at all.
            if (_maxSpeed <= 0.0f)
            {
                _maxSpeed = 0;
                _minSpeed = 0;
            }

            if (_data.UseCurve)
            {
                if (!string.IsNullOrEmpty(_data.OffsetZCurve))
                {
                    _curveZ = MResLoader.singleton.GetCurve(_data.OffsetZCurve);
                }
                else
                {
                    if (_skill != null) {
                        MDebug.singleton.AddErrorLogF("Load RealRectBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", new object[]{
                            _skill._skillTable.Id, _skill._effect.Id});
                    }
                }
            }

            if (_data.RectBullet == null)
            {
                return;
            }

            if (_data.NeedRotate) {
                if (_data.RotateCurve != null && ! _data.RotateCurve.IsNullOrEmptyR()) {
                    _curveRotate = MResLoader.singleton.GetCurve(_data.RotateCurve);
                }
            }
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (_data.RectBullet == null)
            {
                return;
            }

            if (_escapedTime >= _data.TotalTime)
            {
                return;
            }
            
            // 处理加载未成功前的offset
            if (_timeBeforeLoaded > 0)
            {
                // Adds the time spent waiting for the asset, once only.
                fDeltaT += _timeBeforeLoaded;
                _timeBeforeLoaded = 0;
            }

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
                curSpeed = _minSpeed + (_maxSpeed - _minSpeed) * _curveZ.Evaluate(_escapedTime);
            }

            if (_data.NeedRevolution)
            {
                _totalRevolutionDist += curSpeed * fDeltaT;

                // The angle wraps into 0..360. C# % keeps the sign of the dividend, so negative
                // results need the add: 10 - 30 gives -20, which becomes 340.
                _revolutionFaceDegree = (_revolutionFaceDegree + fDeltaT * _data.RevolutionAngularSpeed) % 360.0f;
                if (_revolutionFaceDegree < 0) _revolutionFaceDegree += 360.0f;

                var dir = _revolutionFaceDegree.FloatToAngle();
                // The radius grows with speed, so the path is a spiral; at zero speed it is a
                // circle at the starting distance.
                _position = _revolutionCenter + dir * _totalRevolutionDist;

                // Facing is the orbit angle plus the stored difference: 5 with -20 gives ((-15 %
                // 360) + 360) % 360 = 345.
                _faceDegree = (((_revolutionFaceDegree + _revolutionDiffAngle) % 360f) + 360f) % 360f;
            }
            else
            {
                // With spin enabled the base facing is 0 and the spin below supplies it; otherwise
                // the initial facing is held.
                _faceDegree = _data.NeedRotate ? 0 : _totalRotateAngle;
                _position += _direction * curSpeed * fDeltaT;
            }

            if (_data.OverGround)
            {
                float height = 0;
                if (MNavigationMgr.singleton.TryGetHeight(_position.x, _position.z, out height))
                {
                    _position.y = height;
                }
            }

            if (_data.NeedRotate)
            {
                float fRotateSpeed = _data.RotateSpeedMax;
                if (_curveRotate != null)
                {
                    // Spin speed lies between min and max according to the curve value at the
                    // elapsed seconds.
                    fRotateSpeed = _data.RotateSpeedMin + (_data.RotateSpeedMax - _data.RotateSpeedMin) * _curveRotate.Evaluate(_escapedTime);
                }
                _totalRotateAngle = (((_totalRotateAngle + fRotateSpeed * fDeltaT) % 360f) + 360f) % 360f;
                // The spin is added on top of the orbit or fixed facing.
                _faceDegree = (_faceDegree + _totalRotateAngle) % 360f;
            }

            if (_transform == null)
            {
                return;
            }

            // The facing is set before the position, because the center offset below is rotated by
            // the new rotation.
            MLuaCommonHelper.SetLocalRotEulerY(_transform, _faceDegree);

            if (MBullet.IsPositionEqual(_transform.position, _position))
            {
                return;
            }

            // The visual sits at the logical point plus the center offset turned into the bullet's
            // facing.
            _transform.position = _position + _transform.rotation * _centerOffset;

            // Editor-only markers for the logical point, the visual, the firer, and both ends of
            // the rect at half of scale.z ahead and behind.
            if (MGameContext.singleton.IsGameEditorMode)
            {
                if (MGameContext.singleton.IsGameEditorMode)
                    Debug.DrawLine(_position, _position + Vector3.up, Color.blue, 1f);
                Debug.DrawLine(_transform.position, _transform.position + Vector3.up, Color.green, 1f);
                Debug.DrawLine(Firer.Position, Firer.Position + Vector3.up, Color.green, 1f);

                Vector3 p0 = _position + _transform.rotation * (Vector3.forward * _scale.z / 2f);
                Debug.DrawLine(p0, p0 + Vector3.up, Color.blue, 1f);

                Vector3 p1 = _position + _transform.rotation * (-Vector3.forward * _scale.z / 2f);
                Debug.DrawLine(p1, p1 + Vector3.up, Color.blue, 1f);
            }
        }
    }
}
