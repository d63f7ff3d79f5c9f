/*
 * Plays a knockback: a beat-back event snaps the entity to a start point and starts moving it
 * along a direction, with the distance scaled by a loaded curve over elapsed time. Update advances
 * the motion each frame while locally synced, clamping each step against navigation blocks, ground
 * height and air walls, and stops on any failure or when the curve's time runs out. Stopping plays
 * an advance death if the event marked the entity dead, while the end event halts movement without
 * that.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBeatBackComponent : MComponent
    {
        public override uint ID
        {
            get { return MUUID<MBeatBackComponent>.UUID; }
        }

        private MCurveData _curve = null;
        private float _duration = 0;
        private Vector3 _direction = Vector3.zero;
        private Vector3 _start_pos = Vector3.zero;
        private Vector3 _end_pos = Vector3.zero;
        private float _distance = 0f;
        private bool _isDead = false;
        private bool _isMoving = false;
        private float _targetY = 0;


        private MEventHandler _onGetEvent;
        private MEventHandler _onEndBeatBack;

        private List<float> _inHeights = new List<float>();

        public MBeatBackComponent()
        {
            _onGetEvent = new MEventHandler(onGetEvent);
            _onEndBeatBack = new MEventHandler(onEndBeatBack);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _isMoving = false;
        }

        public override void OnDetachFromHost()
        {
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curve);
            _curve = null;
            _duration = 0f;
            _direction = Vector3.zero;
            _start_pos = Vector3.zero;
            base.OnDetachFromHost();
        }

        protected void onEndBeatBack(IEventArg e)
        {
            _isMoving = false;
        }

        protected void onGetEvent(IEventArg e)
        {
            if (!Entity.IsLoaded)
                return;
            MBeatBackEventArgs args = e as MBeatBackEventArgs;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, Entity);

            // The previous curve is released before the new one is fetched, so each hit holds only
            // one curve.
            MSingleton<MResLoader>.singleton.ReleaseCurve(_curve);
            _curve = MSingleton<MResLoader>.singleton.GetCurve(args.curve);
            _duration = 0;
			Entity.Position = args.startPos;
			_start_pos = args.startPos;
			_direction = args.direction.normalized;
			_end_pos = args.endPos;
			_isDead = args.isDead;
			_distance = args.distance;
			// The dead flag is set right away; the death animation waits until the motion stops.
			Entity.AttrComp.IsDead = _isDead;
			_isMoving = true;
		}

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_BeatBack, _onGetEvent);
            RegisterEvent(MEventType.MEvent_BeatBackEnd, _onEndBeatBack);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_BeatBack, _onGetEvent);
            RemoveEventListener(MEventType.MEvent_BeatBackEnd, _onEndBeatBack);
        }

        private void CheckStop()
        {
            if (_isDead)
                TriggerDeadAnim();
            _isMoving = false;
            // Under local sync the move target is aligned with the position where the knockback
            // left the entity.
            if (Entity.MoveComp.LocalSync) Entity.MoveComp.SetTargetPos(Entity.Position);
        }

        private void TriggerDeadAnim()
        {
            // Skipped when already dead, so the death event is not fired twice.
            if (Entity.CurrentState == ROGameLibs.StateDefine.kStateDead)
                return;
            MDeadEventArgs deadEvent = MEventPool<MDeadEventArgs>.GetEvent();
            deadEvent.deadType = DeadType.AdvanceDead;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Dead, Entity, deadEvent);
        }

        public override void Update(float deltaTime)
        {
            if (!_isMoving)
                return;
            if (!Entity.MoveComp.LocalSync)
            {
                CheckStop();
                return;
            }
            _duration += deltaTime;
            // Offset is curve value times distance; e.g. distance 3 and a curve value of 0.5 put
            // the entity 1.5 units from the start.
            Vector3 curvePos = _start_pos + _direction * (_curve.Evaluate(_duration) * _distance);
            // KickBlockedTest returns false when the path is blocked and writes the reachable
            // point into curvePos.
            bool kicked = !MSingleton<MNavigationMgr>.singleton.KickBlockedTest(Entity.Position, curvePos, out curvePos);
            if (!MSingleton<MNavigationMgr>.singleton.TryGetHeight(curvePos.x, curvePos.z, out curvePos.y))
            {
                CheckStop();
                return;
            }
            // An air wall, a navigation block or reaching the curve's MaxTime stops the motion
            // without moving to this frame's point.
            if (!MSingleton<MAirWallMgr>.singleton.CheckWall(Entity.Position, curvePos) || kicked || _duration >= _curve.MaxTime)
            {
                CheckStop();
                return;
            }
            Entity.Position = curvePos;
            return;
        }
    }
}
