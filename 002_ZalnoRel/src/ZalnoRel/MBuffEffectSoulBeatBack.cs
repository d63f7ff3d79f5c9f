/*
 * Knocks a soul entity back from the buffed entity and then lets it walk home. Start picks the
 * direction from the entity toward the firer, sets a point that far behind the entity, creates the
 * soul and passes on the battle vehicle if the entity rides one. Update first slides the soul to
 * that point for 0.3 s. It then sends the soul one move event back to the entity, delayed by the
 * rest of the buff time, and after that ticks the soul by hand every frame. Stop releases the soul
 * and resets every field.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MBuffEffectSoulBeatBack : MBuffEffect
    {
        private float _time = 0;
        private float _forwardTime = 0;
        private const float _beatBackTime = 0.3f;//进入后退到精灵身后0.3秒（效果）
        private float _beatBackDist = 0;
        private Vector3 _dir = Vector3.zero;
        private Vector3 _pos = Vector3.zero;
        private float _speed = 0;
        private MSoul _soul = null;

        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            base.Init(data, entity, buff);
            _buff.IsNeedUpdate = true;
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            MBuffEffectSoulBeatBackParam param = (MBuffEffectSoulBeatBackParam)_data.BuffEffectParam;
            _beatBackDist = param.beatBackDist;
            _speed = _beatBackDist / (_buff.LeftTime - _beatBackTime);

            MEntity firer = MSingleton<MEntityMgr>.singleton.GetEntity(_buff.FirerUUID);
            if (firer == null) //找不到击杀者
            {
                _dir = _entity.VehicleOrModel.Forward;
            }
            else
            {
                // The direction points from the entity toward the firer. With no firer, or a firer
                // on the same spot (zero direction), the model's forward is used instead.
                _dir = (firer.Position - _entity.Position).normalized;
                if (_dir.Equals(Vector3.zero))
                {
                    _dir = _entity.VehicleOrModel.Forward;
                }
            }
            // The target point is _beatBackDist behind the entity, on the side away from the
            // firer; a distance of 3 puts the soul 3 units away.
            _pos = _entity.Position - _dir * _beatBackDist;

            _soul = MSingleton<MEntityMgr>.singleton.CreateSoul(_entity.UID);
            if(_entity.IsRideBattleVehicle)
            {
                MRideBattleVehicleEventArgs rideBVargs = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
                rideBVargs.vehicleID = _entity.BattleVehicleID;
                rideBVargs.isRide = rideBVargs.vehicleID > 0;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChange, _soul, rideBVargs);
            }
            // Time left after the 0.3 s knockback, used as the delay of the return move; for
            // example, LeftTime 2 gives 1.7.
            _forwardTime = _buff.LeftTime - _beatBackTime;
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            // Runs once, on the frame where _time crosses 0.3: the return move is sent and the
            // soul is snapped to the knockback point.
            if (_time < _beatBackTime && (_time + deltaTime) >= _beatBackTime)
            {
                MMoveEventArgs soulArgs = MEventPool<MMoveEventArgs>.GetEvent();
                soulArgs.isLocalMove = true;
                soulArgs.keepMoving = false;
                soulArgs.targetPos = _entity.Position;
                soulArgs.delay = _forwardTime;
                soulArgs.face = _dir;
                soulArgs.moved = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Move, _soul, soulArgs);

                if (!_soul.Position.Equals(_pos))
                {
                    _soul.Position = _pos;
                }

                _time += deltaTime;
            }
            else if (_time < _beatBackTime)
            {
                _time += deltaTime;
                // Lerps from the soul's current position with t = _time / 0.3. With 0.125 s
                // frames, t is about 0.42 and then 0.83, and the third frame takes the crossing
                // branch.
                _soul.Position = Vector3.Lerp(_soul.Position, _pos, _time / _beatBackTime);
            }
            else
            {
                // After the knockback, the soul's Update and LateUpdate are driven from here every
                // frame.
                _soul.Update(deltaTime);
                _soul.LateUpdate(deltaTime);
            }
        }

        public override void Stop()
        {
            _beatBackDist = 0;
            _dir = Vector3.zero;
            _pos = Vector3.zero;
            _speed = 0;
            _time = 0;
            _forwardTime = 0;
            MSingleton<MEntityMgr>.singleton.ReleaseSoul(_soul);
            _soul = null;
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
