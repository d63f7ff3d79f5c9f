/*
 * Moves an entity in a fear-run state toward positions sent by MEvent_FearRunMove. Each event
 * turns its target into a level unit direction. OnUpdate steps along that direction at the
 * entity's run or vehicle speed while facing it. The player snaps onto the target once it is
 * within one frame's step, while other entities keep moving along the last direction until a new
 * target arrives.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MFearRunComponent : MActionComponent
    {
        private Vector3 _targetPos = Vector3.zero;
        /// <summary>
        /// Level unit direction toward _targetPos; zero means OnUpdate does not move the entity.
        /// </summary>
        private Vector3 _targetDir = Vector3.zero;
        private float _speed;
        MEventHandler _onFearRunMove;

        public override uint ID => MUUID<MFearRunComponent>.UUID;

        public override string StateName => Entity.InBattle ? "FMove" : "Move";

        public override bool WithBattleVehicle => true;

        public override bool IsActiveMovable => false;

        public override bool IsActiveInterrupt => true;

        public MFearRunComponent()
        {
            _selfState = ROGameLibs.StateDefine.kStateFearRun;
            _onFearRunMove = new MEventHandler(OnFearRunMove);
        }

        public override void OnDetachFromHost()
        {
            _targetPos = Vector3.zero;
            _targetDir = Vector3.zero;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Accepts every entry event; targets arrive later through MEvent_FearRunMove.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, ROGameLibs.StateDefine last)
        {
            return true;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_FearRun, _onActionEvent);
            RegisterEvent(MEventType.MEvent_FearRunMove, _onFearRunMove);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_FearRun, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_FearRunMove, _onFearRunMove);
        }

        protected override void OnUpdate(float deltaTime)
        {
            // Speed is read every frame, so speed changes take effect at once.
            _speed = _entity.AttrComp.VehicleOrRunSpeed;
            if (Entity.IsPlayer)//玩家，特殊处理;
            {
                //误差校正
                float distance = MCommonFunctions.Horizontal(_entity.Position - _targetPos).magnitude;
                // Example: speed 5 and deltaTime 0.02 give a 0.1 step, so a horizontal gap of 0.08
                // snaps straight to _targetPos, including its height.
                if(distance < _speed * deltaTime)
                {
                    _entity.Position = _targetPos;
                }
                else if (_targetDir != Vector3.zero)
                {
                    MEntity.MoveModel(Entity.VehicleOrModel, _speed * deltaTime * _targetDir, MEntity.MoveType.Normal);
                    _entity.Rotation = Quaternion.LookRotation(_targetDir);
                }
            }
            else//其他玩家或NPC
            {
                if (_targetDir != Vector3.zero)
                {
                    MEntity.MoveModel(Entity.VehicleOrModel, _targetDir * deltaTime * _speed, MEntity.MoveType.Normal);
                    _entity.Rotation = Quaternion.LookRotation(_targetDir);
                }
            }           
        }

        protected void OnFearRunMove(IEventArg e)
        {
            var args = e as MOneVector3EventArgs;
            _targetPos = args.position;
            // A target on the entity's own horizontal spot normalizes to a zero vector, which
            // OnUpdate treats as no movement.
            _targetDir = _targetPos - Entity.Position;
            _targetDir.y = 0f;
            _targetDir.Normalize();
        }

        /// <summary>
        /// Left empty, so Move() requests have no effect in this state.
        /// </summary>
        public override void Move()
        {
        }

    }
}
