using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Walks its entity to the target of the last MEvent_Move: a move that says how long it takes
    /// (moved, delay) gets there in that time, any other at the entity's run speed. The step of
    /// each frame goes through MEntity.AppendMove, so the entity's own ground rules apply. A move
    /// with keepMoving goes on in the same direction past its target. CostTime adds up the time
    /// spent moving since the last position sync, which the player's sync consumes.
    /// </summary>
    public class MMoveComponent : MComponent
    {
        private static uint _uuid = MCommonFunctions.GetHash("MMoveComponent");

        public override uint ID { get { return _uuid; } }

        private readonly MEventHandler _onMove;
        private readonly MEventHandler _onStopMove;

        private Vector3 _targetPos;
        private Vector3 _direction;
        private bool _hasTarget = false;
        private bool _keepMoving = false;
        private float _speed = 0f;

        public bool IsMoving { get; private set; }

        /// <summary>The server lets this entity keep its own position (no position sync).</summary>
        public bool LocalSync { get; set; }

        public bool ForceSyncPos { get; set; }

        public float CostTime { get; set; }

        public MMoveComponent()
        {
            _onMove = new MEventHandler(onMove);
            _onStopMove = new MEventHandler(onStopMove);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Entity.MoveComp = this;
            reset();
            LocalSync = false;
            ForceSyncPos = false;
            CostTime = 0f;
        }

        public override void OnDetachFromHost()
        {
            if (Entity != null && Entity.MoveComp == this)
            {
                Entity.MoveComp = null;
            }
            reset();
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Move, _onMove);
            RegisterEvent(MEventType.MEvent_StopMove, _onStopMove);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Move, _onMove);
            RemoveEventListener(MEventType.MEvent_StopMove, _onStopMove);
        }

        private void reset()
        {
            _hasTarget = false;
            _keepMoving = false;
            _speed = 0f;
            IsMoving = false;
        }

        private void onMove(IEventArg e)
        {
            MMoveEventArgs args = e as MMoveEventArgs;
            if (args == null || !Enabled) return;
            if (args.face != Vector3.zero)
            {
                SetFace(args.face);
            }
            Vector3 offset = args.targetPos - Entity.Position;
            offset.y = 0f;
            _speed = args.moved && args.delay > 0f ? offset.magnitude / args.delay : 0f;
            _keepMoving = args.keepMoving;
            SetTargetPos(args.targetPos);
            if (offset.sqrMagnitude > 0f || _keepMoving)
            {
                SetMoving(true);
            }
        }

        private void onStopMove(IEventArg e)
        {
            _hasTarget = false;
            _keepMoving = false;
            SetMoving(false);
        }

        /// <summary>Heads for pos; the entity's own position stops it where it is.</summary>
        public void SetTargetPos(Vector3 pos)
        {
            _targetPos = pos;
            Vector3 offset = pos - Entity.Position;
            offset.y = 0f;
            _hasTarget = offset.sqrMagnitude > 1e-6f;
            if (_hasTarget)
            {
                _direction = offset.normalized;
            }
            else if (!_keepMoving)
            {
                SetMoving(false);
            }
        }

        public void SetFace(Vector3 forward)
        {
            forward.y = 0f;
            if (forward.sqrMagnitude < 1e-6f) return;
            Entity.Rotation = Quaternion.LookRotation(forward.normalized, Vector3.up);
        }

        public void SetMoving(bool moving)
        {
            IsMoving = moving;
            if (!moving)
            {
                _keepMoving = false;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (!Enabled || !IsMoving) return;
            CostTime += fDeltaT;
            if (!_hasTarget && !_keepMoving) return;

            float speed = _speed > 0f ? _speed : Entity.RunSpeed;
            float step = speed * fDeltaT;
            if (_hasTarget)
            {
                Vector3 offset = _targetPos - Entity.Position;
                offset.y = 0f;
                float distance = offset.magnitude;
                if (distance <= step)
                {
                    Entity.AppendMove(offset);
                    _hasTarget = false;
                    if (!_keepMoving)
                    {
                        SetMoving(false);
                    }
                    return;
                }
                _direction = offset / distance;
            }
            Entity.AppendMove(_direction * step);
            SetFace(_direction);
        }
    }
}
