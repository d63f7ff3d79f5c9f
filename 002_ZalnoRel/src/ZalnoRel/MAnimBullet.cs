/*
 * Moves a bullet along a cubic Bezier curve, in one leg or two. DoInit builds three control points
 * from the firer's position and the launch direction. Each DoUpdate ends the curve at the target's
 * current position, so the path bends toward a moving target. When Boom is called and the data has
 * a non-empty AfterBoom section, AfterBoomBulletAction rebuilds the control points around the hit
 * and sets _hasAfterBoomAction; from then on DoUpdate ends the curve at the firer instead.
 * Optional curves remap the time fraction in each leg, and Destroy hands them back to MResLoader.
 */
using ROGameLibs;
using UnityEngine;
using PbLocal;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MAnimBullet : MBullet
    {
        /// <summary>
        /// Curve loaded in DoInit from OffsetZCurve when UseCurve is set. It replaces the time
        /// fraction t of the launch leg only. It is released in DoInit and in Destroy, so a pooled
        /// instance does not carry it into its next flight.
        /// </summary>
        private MCurveData _curveZ = null;
        /// <summary>
        /// Curve for the after-boom leg, loaded in AfterBoomBulletAction from AfterBoom.ZCurvePath.
        /// DoUpdate applies it only while _hasAfterBoomAction is true.
        /// </summary>
        private MCurveData _afterBoomCurveZ = null;

        public override void Destroy()
        {
            // Skips the curve releases once _isDestroy is set.
            if(_isDestroy)
            {
                return;
            }

            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;

            MSingleton<MResLoader>.singleton.ReleaseCurve(_afterBoomCurveZ);
            _afterBoomCurveZ = null;

            base.Destroy();
        }

        public override void Recycle()
        {
            // Returns this instance to its type's pool. DoInit then rebuilds the per-flight
            // fields, which is why it resets _hasAfterBoomAction and the launch curve.
            MCommonObjectPool<MAnimBullet>.Release(this);
        }

        /// <summary>
        /// 绝对位置
        /// </summary>
        private Vector3 _position1;
        /// <summary>
        /// _position1 to _position3 are the first three Bezier control points. The fourth is
        /// recomputed every frame in DoUpdate: the target during the launch leg, the firer after a
        /// boom.
        /// </summary>
        private Vector3 _position2;
        private Vector3 _position3;

        /// <summary>
        /// False during the launch leg and set by AfterBoomBulletAction. It selects the time base,
        /// the curve and the end point that DoUpdate uses.
        /// </summary>
        private bool _hasAfterBoomAction;

        /// <summary>
        /// Starts the second leg after a hit. The new control points are AfterBoom.BeizerPoints
        /// offsets, rotated from world forward into SkillTowardsTo and added to a base point. That
        /// base point is the target entity when it is still valid (dead included), otherwise the
        /// bullet's current position. InitAngle rolls points 2 and 3 but not point 1.
        /// </summary>
        private void AfterBoomBulletAction(ulong target_uuid)
        {
            // 技能效果没有配置炸弹表或者配置了没数据直接return
            if (_data.CalculateSize() == 0 || _data.AfterBoom == null || _data.AfterBoom.CalculateSize() == 0)
            {
                return;
            }
            MEntity target_entity = MSingleton<MEntityMgr>.singleton.GetEntity(_targetUuid, true);
            Vector3 towards = _skill.SkillTowardsTo;
            Vector3 targetPosition = Vector3.zero;
            if (MEntity.ValideEntityIncludeDead(target_entity))
            {
                targetPosition = target_entity.Position;
                // Raises the base point by GetHeight(0.5f) / Scale.y; for example, a height of 2
                // with Scale.y of 2 adds 1 to y.
                targetPosition.y += target_entity.GetHeight(0.5f) / target_entity.Scale.y;
                _position1 = targetPosition + Quaternion.FromToRotation(Vector3.forward, towards) * _data.AfterBoom.BeizerPoints[0].ToVec3();
            }
            else
            {
                targetPosition = _transform.position;
                _position1 = targetPosition + Quaternion.FromToRotation(Vector3.forward, towards) * _data.AfterBoom.BeizerPoints[0].ToVec3();
            }
            _position2 = targetPosition + Quaternion.Euler(0, 0, _data.InitAngle) * Quaternion.FromToRotation(Vector3.forward, towards) * _data.AfterBoom.BeizerPoints[1].ToVec3();
            _position3 = targetPosition + Quaternion.Euler(0, 0, _data.InitAngle) * Quaternion.FromToRotation(Vector3.forward, towards) * _data.AfterBoom.BeizerPoints[2].ToVec3();

            // Cleared before the optional reload, so without UseZCurve the after-boom leg runs
            // with linear t.
            _afterBoomCurveZ = null;
            if (_data.AfterBoom.UseZCurve)
            {
                if (!string.IsNullOrEmpty(_data.AfterBoom.ZCurvePath))
                {
                    _afterBoomCurveZ = MSingleton<MResLoader>.singleton.GetCurve(_data.AfterBoom.ZCurvePath);
                }
                else
                {
                    if (_skill != null)
                    {
                        // A missing path only logs, and only when _skill is set; the leg then runs
                        // without a curve. DoInit handles the launch curve the same way.
                        MDebug.singleton.AddErrorLogF("Load AfterBoomBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", _skill._skillTable.Id, _skill._effect.Id);
                    }
                }
            }

            // Set even when no curve was loaded. From here DoUpdate measures t from InitTime over
            // AfterBoom.Time and aims at the firer.
            _hasAfterBoomAction = true;
        }

        public override void Boom(ulong target_uuid, Vector3 position)
        {
            // The base Boom runs first, while the launch-leg state is still in place; the control
            // points are replaced afterwards.
            base.Boom(target_uuid, position);
            AfterBoomBulletAction(target_uuid);
        }

        public override void DoInit()
        {
            // Reset here because a pooled instance comes back with the flag from its previous
            // flight.
            _hasAfterBoomAction = false;

            Vector3 point1 = new Vector3(_data.P1X, _data.P1Y, _data.P1Z);
            Vector3 point2 = new Vector3(_data.P2X, _data.P2Y, _data.P2Z);
            Vector3 point3 = new Vector3(_data.P3X, _data.P3Y, _data.P3Z);

            Vector3 towards = _towardsTo;

            // Offsets from the data are rotated so that local forward matches the launch
            // direction. With towards = (1,0,0), point (0,0,2) becomes (2,0,0) from the firer.
            // _position, the bullet's start, gets the same value as the first control point.
            _position1 = _position = Firer.Position + Quaternion.FromToRotation(Vector3.forward, towards) * point1;

            if (_data.OverGround)
            {
                float height = 0f;
                if (!MSingleton<MGameContext>.singleton.IsGameEditorMode && MNavigationMgr.singleton.TryGetHeight(_position.x, _position.z, out height))
                {
                    // Only _position is snapped to the ground height; _position1 keeps the
                    // computed y. The height lookup is skipped in editor mode, and the y is left
                    // as it is when TryGetHeight finds nothing.
                    _position.y = height;
                }
            }

            // Quaternion.Euler(0,0,InitAngle) is applied after the facing rotation, so points 2
            // and 3 are rolled about the world Z axis.
            _position2 = Firer.Position + Quaternion.Euler(0, 0, _data.InitAngle) * Quaternion.FromToRotation(Vector3.forward, towards) * point2;
            _position3 = Firer.Position + Quaternion.Euler(0, 0, _data.InitAngle) * Quaternion.FromToRotation(Vector3.forward, towards) * point3;

            // Releases any curve left from an earlier flight before loading a new one.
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
                    if (_skill != null)
                    {
                        MDebug.singleton.AddErrorLogF("Load AnimBullet's ZCurve failed(NullOrEmpty): skillId[{0}], skillEffectId[{1}]", _skill._skillTable.Id, _skill._effect.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Cubic Bezier from position1 to position4, with position2 and position3 as handles. At t
        /// = 0.5 the weights are 0.125, 0.375, 0.375 and 0.125. When the first three points
        /// coincide, the Bezier reduces to position1 + t³(position4 − position1), so Lerp is used
        /// instead to keep progress linear in t.
        /// </summary>
        private Vector3 CalculateBeizer(Vector3 position1, Vector3 position2, Vector3 position3, Vector3 position4, float t)
        {
            if (position1 == position2 && position1 == position3)
            {
                return Vector3.Lerp(position1, position4, t);
            }

            float insertion = 1 - t;
            float squareT = t * t;
            float squareInsertion = insertion * insertion;
            float cubeInsertion = squareInsertion * insertion;
            float cubeT = squareT * t;

            Vector3 result = cubeInsertion * position1;
            result += 3 * squareInsertion * t * position2;
            result += 3 * insertion * squareT * position3;
            result += cubeT * position4;

            return result;
        }

        /// <summary>
        /// Length of the whole flight: InitTime plus AfterBoom.Time when an AfterBoom section
        /// exists, e.g. 2 + 1 = 3 seconds. The after-boom time is counted whether or not Boom ever
        /// happens.
        /// </summary>
        private float RealTotalTime
        {
            get
            {
                return _data.AfterBoom != null ? _data.InitTime + _data.AfterBoom.Time : _data.InitTime;
            }
        }

        public override void DoUpdate(float fDeltaT)
        {
            if (!_gameObject) return;

            // This test runs before the delta is added, so the object is hidden on the frame after
            // time runs out; the rest of the update still runs.
            if (_escapedTime >= RealTotalTime && _gameObject != null)
            {
                _gameObject.SetActive(false); // 时间到结束的话直接关了Bullet
            }

            _escapedTime += fDeltaT;

            // The clamp holds t at the value it reaches at the end of the flight.
            if (_escapedTime >= RealTotalTime)
            {
                _escapedTime = RealTotalTime;
            }

            // In the launch leg t = elapsed / InitTime. After a boom t = (elapsed − InitTime) /
            // AfterBoom.Time; e.g. elapsed 2.5, InitTime 2 and AfterBoom.Time 1 give t = 0.5.
            float t = _hasAfterBoomAction ? (_escapedTime - _data.InitTime) / _data.AfterBoom.Time : _escapedTime / _data.InitTime;

            // Each curve applies only in its own leg, and it replaces t with the curve's value at
            // t.
            if (_curveZ && !_hasAfterBoomAction)
            {
                t = _curveZ.Evaluate(t);
            }

            if (_afterBoomCurveZ && _hasAfterBoomAction)
            {
                t = _afterBoomCurveZ.Evaluate(t);
            }

            #region 靠近最后需要重定向一下
            Vector3 position4 = Vector3.zero;
            if (!_hasAfterBoomAction)
            {
                // 正常曲线轨迹受控制在InitTime阶段
                MEntity target_entity = MSingleton<MEntityMgr>.singleton.GetEntity(_targetUuid, true);
                // If the target is no longer valid, _targetPosition keeps its last value, so the
                // bullet still flies to where the target was.
                if (MEntity.ValideEntityIncludeDead(target_entity))
                {
                    _targetPosition = target_entity.Position;
                    _targetPosition.y += target_entity.GetHeight(0.5f) / target_entity.Scale.y;
                }
                position4 = _targetPosition;
            }
            else
            {
                // 爆炸弹道时,弹道受控制在AfterBoom阶段, 直接重定向firer
                MEntity firer_entity = Firer;
                // With no firer, position4 stays at Vector3.zero and the curve ends at the world
                // origin.
                if (firer_entity != null)
                {
                    position4 = firer_entity.Position;
                    position4.y += firer_entity.GetHeight(0.5f) / firer_entity.Scale.y;
                }
            }
            #endregion

            Vector3 targetPosition = CalculateBeizer(_position1, _position2, _position3, position4, t);

            // The same ground snap as in DoInit, applied to each frame's point.
            if (_data.OverGround)
            {
                float height = 0f;
                if (!MSingleton<MGameContext>.singleton.IsGameEditorMode && MNavigationMgr.singleton.TryGetHeight(targetPosition.x, targetPosition.z, out height))
                {
                    targetPosition.y = height;
                }
            }

            // In the after-boom leg the bullet is hidden as soon as IsPositionEqual2D reports the
            // current and new positions as equal; the transform is not moved on that frame.
            if(_hasAfterBoomAction && IsPositionEqual2D(_transform.position, targetPosition))
            {
                _gameObject?.SetActive(false);
            }
            else
            {
                // When the point has not changed, both the facing and the position are kept.
                if (IsPositionEqual(_transform.position, targetPosition))
                {
                    return;
                }

                // In the straight-line case the bullet faces the end point. Otherwise it faces the
                // next point on the curve before moving there, which is its direction of travel.
                if (_position1 == _position2 && _position1 == _position3)
                {
                    _transform.LookAt(position4);
                }
                else _transform.LookAt(targetPosition);

                _transform.position = targetPosition;
            }
        }
    }
}
