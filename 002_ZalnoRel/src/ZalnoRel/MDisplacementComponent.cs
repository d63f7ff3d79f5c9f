/*
 * Moves its entity over time in response to displacement events, using one of two modes chosen by
 * the starting event. In Normal mode, onStart records local X/Z distances with optional curves and
 * an angle. Update then scales the offset by progress, passes it through HorizontalRotateVetor3
 * and adds it to the start position, with navigation, height and air-wall checks. In ClientShow
 * mode, onFlyStart records a start and end point, and Update moves between them along a straight
 * line, optionally reshaped by curveZ. onStop ends a move only when its skill uuid matches, and
 * unless told to stop in place it first snaps the entity to the final position. _displacementing
 * gates all per-frame work.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 实体位移组件
    /// 处理实体位移技能
    /// </summary>
    public class MDisplacementComponent : MComponent
    {
        /// <summary>
        /// 获取组件ID
        /// </summary>
        public override uint ID
        {
            get { return MUUID<MDisplacementComponent>.UUID; }
        }

        /// <summary>
        /// Each handler delegate is built once, so the same instance is passed to RegisterEvent and
        /// to RemoveEventListener.
        /// </summary>
        public MDisplacementComponent()
        {
            _onStart = new MEventHandler(onStart);
            _onFlyStart = new MEventHandler(onFlyStart);
            _onStop = new MEventHandler(onStop);
        }

        /// <summary>
        /// 从父级脱离组件
        /// </summary>
        public override void OnDetachFromHost()
        {
            // Returns both curves to the loader and clears the motion state, so a reused component
            // starts idle with no curves held.
            _displacementing = false;
            _angle = 0f;
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveX);
            _curveX = null;
            _distanceX = 0f;
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curveZ);
            _curveZ = null;
            _distanceZ = 0f;
            _startPos = Vector3.zero;
            _duration = 0f;
            _totalTime = 0f;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// 订阅事件
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Displacement, _onStart);
            RegisterEvent(MEventType.MEvent_Displacement_Fly, _onFlyStart);
            RegisterEvent(MEventType.MEvent_DisplacementStop, _onStop);
        }

        /// <summary>
        /// 取消事件订阅
        /// </summary>
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Displacement, _onStart);
            RemoveEventListener(MEventType.MEvent_Displacement_Fly, _onFlyStart);
            RemoveEventListener(MEventType.MEvent_DisplacementStop, _onStop);
        }

        private void onFlyStart(IEventArg e)
        {
            if (!Entity.IsLoaded)
            {
                return;
            }
            // Fly mode uses only _curveZ. The _curveX and distance fields are left as they were
            // because ClientShow never reads them.
            MDisplacementFlyEventArgs displacementEvent = e as MDisplacementFlyEventArgs;
            this.type = ChargeType.ClientShow;
            this._duration = 0f;
            this._startPos = Entity.Position;
            this._endPos = displacementEvent.endPos;
            this._totalTime = displacementEvent.totalTime;
            this._skillUuid = displacementEvent.skillUuid;
            // The previous curve is released before a new one is fetched, so overlapping moves do
            // not keep old curves loaded.
            MSingleton<MResLoader>.singleton.ReleaseCurve(this._curveZ);
            this._curveZ = MSingleton<MResLoader>.singleton.GetCurve(displacementEvent.curveZ);
            this._displacementing = true;
        }

        /// <summary>
        /// 监听实体位移开始
        /// </summary>
        /// <param name="e">事件数据</param>
        private void onStart(IEventArg e)
        {
            if (MGameContext.singleton.IsSoloMode)
            {
                return;
            }
            if (!Entity.IsLoaded)
            {
                return;
            }
            MDisplacementEventArgs displacementEvent = e as MDisplacementEventArgs;
            this.type = ChargeType.Normal;
            MSingleton<MResLoader>.singleton.ReleaseCurve(this._curveX);
            // An empty curve name leaves the axis linear, so Update uses progress times distance
            // for it.
            if (!string.IsNullOrEmpty(displacementEvent.curveX))
                this._curveX = MSingleton<MResLoader>.singleton.GetCurve(displacementEvent.curveX);
            else
                this._curveX = null;
            this._distanceX = (float) displacementEvent.distanceX;
            MSingleton<MResLoader>.singleton.ReleaseCurve(this._curveZ);
            if (!string.IsNullOrEmpty(displacementEvent.curveZ))
                this._curveZ = MSingleton<MResLoader>.singleton.GetCurve(displacementEvent.curveZ);
            else
                this._curveZ = null;
            this._distanceZ = displacementEvent.distanceZ;
            // The offsets are applied relative to the position held when the event arrives, not to
            // where the entity ends up later.
            this._startPos = Entity.Position;
            this._duration = 0f;
            this._totalTime = displacementEvent.totalTime;
            this._angle = displacementEvent.angle;
            this._skillUuid = displacementEvent.skillUuid;
            this._displacementing = true;
        }

        /// <summary>
        /// 监听实体位移停止
        /// </summary>
        /// <param name="e">事件数据</param>
        private void onStop(IEventArg e)
        {
            if (!Entity.IsLoaded || !this._displacementing)
            {
                return;
            }
            MDisplacementStopEventArgs displacementEvent = e as MDisplacementStopEventArgs;
            // A stop for a different skill is ignored, so a stale stop cannot end a newer move.
            if (displacementEvent.skillUuid != this._skillUuid)
            {
                return;
            }
            // When stop is false the move is finished at once by placing the entity at its
            // full-progress target. When stop is true the entity stays where it is.
            if (!displacementEvent.stop)
            {
                if (type == ChargeType.Normal)
                {
                    // Full-progress Normal target, which uses the whole distances with no curve
                    // applied, rotated by the stored angle.
                    Vector3 vector3 = new Vector3(_distanceX, 0f, _distanceZ);
                    Vector3 pos = _startPos + MCommonFunctions.HorizontalRotateVetor3(vector3, _angle);
                    Vector3 newPos;
                    // If the path is blocked, the entity moves to the reachable point returned in
                    // newPos instead.
                    if (!MSingleton<MNavigationMgr>.singleton.KickBlockedTest(Entity.Position, pos, out newPos))
                    {
                        Entity.Position = newPos;
                        StopDisplacement();
                        return;
                    }
                    else
                    {
                        Entity.Position = pos;
                    }
                }
                else if (type == ChargeType.ClientShow)
                {
                    // This uses the end of the 0 to 1 fraction as the evaluation point.
                    float amount = 1f;
                    if (_curveZ)
                    {
                        amount = _curveZ.Evaluate(amount);
                        Entity.Position = _startPos + (_endPos - _startPos) * amount;
                    }
                    else
                    {
                        Entity.Position = Vector3.Lerp(_startPos, _endPos, amount);
                    }
                }
            }
            StopDisplacement();
        }

        /// <summary>
        /// 停止位移
        /// </summary>
        private void StopDisplacement()
        {
            // Only clears the flag. The position stays where the last step put it, and the curves
            // are kept until the next start or detach.
            if (!_displacementing)
            {
                return;
            }
            this._displacementing = false;
        }

        /// <summary>
        /// 组件驱动
        /// </summary>
        /// <param name="fDeltaT">距离上一帧经历的时间</param>
        public override void Update(float fDeltaT)
        {
            if (!_displacementing)
            {
                return;
            }
            _duration += fDeltaT;
            // Progress is clamped to 1. For example, with _totalTime 0.5 and steps of 0.2,
            // progress goes 0.4, then 0.8, then 1 with duration 0.6, which ends the move.
            float progress = System.Math.Min(_duration / _totalTime, 1f);
            if (type == ChargeType.Normal)
            {
                // The default offset is linear in progress. Each curve present overrides its own
                // axis with the curve value times that axis distance.
                Vector3 vector3 = new Vector3(progress * _distanceX, 0f, progress * _distanceZ);
                if (_curveX)
                {
                    vector3.x = _curveX.Evaluate(progress) * _distanceX;
                }
                if (_curveZ)
                {
                    vector3.z = _curveZ.Evaluate(progress) * _distanceZ;
                }
                Vector3 pos = _startPos + MCommonFunctions.HorizontalRotateVetor3(vector3, _angle);
                Vector3 newPos;
                // A blocked path still yields newPos, the reachable point, and is recorded as a
                // collision so the move ends after this step.
                bool collide = !MSingleton<MNavigationMgr>.singleton.KickBlockedTest(Entity.Position, pos, out newPos);
                // TryGetHeight writes the ground height into newPos.y. If no height is found, the
                // move ends without changing the position.
                if (!MSingleton<MNavigationMgr>.singleton.TryGetHeight(newPos.x, newPos.z, out newPos.y))
                {
                    StopDisplacement();
                    return;
                }
                else
                {
                    // The step is applied only when CheckWall returns true. Otherwise the entity
                    // stays put and the move ends as a collision.
                    if (MSingleton<MAirWallMgr>.singleton.CheckWall(Entity.Position, newPos))
                    {
                        Entity.Position = newPos;
                    }
                    else
                    {
                        collide = true;
                    }
                    if (collide || _totalTime <= _duration)
                    {
                        StopDisplacement();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (type == ChargeType.ClientShow)
            {
                // The curve value replaces progress as the fraction of the start-to-end vector.
                // Without a curve, the motion is a plain linear blend.
                if (_curveZ)
                {
                    progress = _curveZ.Evaluate(progress);
                    Entity.Position = _startPos + (_endPos - _startPos) * progress;
                }
                else
                {
                    Entity.Position = Vector3.Lerp(_startPos, _endPos, progress);
                }
                if (_totalTime <= _duration)
                {
                    StopDisplacement();
                }
                else
                {
                    return;
                }
            }
        }

        private MEventHandler _onStart;
        private MEventHandler _onFlyStart;
        private MEventHandler _onStop;

        /// <summary>
        /// Set by whichever start event came last, and decides which branch Update and onStop take.
        /// </summary>
        private ChargeType type = ChargeType.Normal;
        private bool _displacementing = false;
        private ulong _skillUuid = 0UL;
        private float _angle = 0f;
        private MCurveData _curveX = null;
        private float _distanceX = 0f;
        private MCurveData _curveZ = null;
        private float _distanceZ = 0f;
        private Vector3 _startPos = Vector3.zero;
        private Vector3 _endPos = Vector3.zero;
        /// <summary>
        /// Elapsed time of the current move. Together with _totalTime it gives progress and decides
        /// when the move ends.
        /// </summary>
        private float _duration = 0f;
        private float _totalTime = 0f;
    }
}
