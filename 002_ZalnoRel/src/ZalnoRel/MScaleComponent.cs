/*
 * Scales the host model's root uniformly by a factor that eases toward a target over time. Each
 * change-scale event adds its delta to the target, then either applies it at once or starts a
 * linear blend from the current factor, which Update advances each frame. Ride, unride and
 * battle-vehicle events cut any blend short and snap to the target. The factor multiplies a base
 * scale read on attach and is reset to 1 on attach and detach.
 */
using System; using System.Collections.Generic; using UnityEngine; using MoonCommonLib; using ZalnoRel;
using ZalnoRel;
namespace ZalnoRel
{
    //缩放组件，模型根节点进行放大或者缩小
    class MScaleComponent : MComponent
    {
        public override UInt32  ID { get => MUUID<MScaleComponent>.UUID; }
        private float _scale = 1;
        private float _interval = 0;
        private float _duration = 0;
        private float _startScale = 1;
        private float _endScale = 1;
        private float _baseScale = 1;
        MEventHandler _onGetEvent;
        MEventHandler _onRideVehicle;
        private bool _isChanging = false;
        public MScaleComponent()
        {
            _onGetEvent = new MEventHandler(onGetEvent);
            _onRideVehicle = new MEventHandler(onRideVehicle);
        }
        /// <summary>
        /// 事件订阅
        /// </summary>
        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_ChangeScale, _onGetEvent);
            RegisterEvent(MEventType.MEvent_RideVehicle, _onRideVehicle);
            RegisterEvent(MEventType.MEvent_UnRideVehicle, _onRideVehicle);
            RegisterEvent(MEventType.MEvent_BattleVehicleChanged, _onRideVehicle);
        }

        /// <summary>
        /// Snaps straight to the target instead of finishing a blend, so the current
        /// vehicle-or-model root gets the final scale at once.
        /// </summary>
        private void onRideVehicle(IEventArg args)
        {
            _isChanging = false;
            _scale = _startScale = _endScale;
            applyScale();
        }

        /// <summary>
        /// 事件取消订阅
        /// </summary>
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_ChangeScale, _onGetEvent);
            RemoveEventListener(MEventType.MEvent_RideVehicle, _onRideVehicle);
            RemoveEventListener(MEventType.MEvent_UnRideVehicle, _onRideVehicle);
            RemoveEventListener(MEventType.MEvent_BattleVehicleChanged, _onRideVehicle);
            base.EventUnsubscribe();
        }
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Only the x component is read; applyScale later writes it to all three axes.
            _baseScale = Entity.Scale.x;
            _scale = _startScale = _endScale = 1;
            _isChanging = false;
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _scale = _startScale = _endScale = 1;
            _interval = 0;
            _isChanging = false;
        }
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);           
            if (_isChanging)
            {
                _duration += fDeltaT;
                if(_duration >= _interval)//清空数据
                {
                    _startScale = _scale = _endScale;
                    applyScale();
                    _isChanging = false;
                }
                else
                {
                    // Linear blend, e.g. start 1, end 1.5, interval 2: after 0.5 s the factor is
                    // 1.25.
                    _scale = Mathf.Lerp(_startScale,_endScale,_duration/_interval);
                    applyScale();
                }
            }
        }

        private void applyScale()
        {
            // Writes when the entity is not riding as a non-driver, or whenever it rides a battle
            // vehicle; otherwise the stored factor changes but the model keeps its scale.
            if (!(this.Entity.IsRideAnyVehicle && !_entity.VehicleComp.IsDriver) || _entity.IsRideBattleVehicle)
            {
                Entity.VehicleOrModel.Scale = _baseScale * _scale * Vector3.one;
            }
        }

        /// <summary>
        /// 拿到数据，开始变化
        /// </summary>
        /// <param name="e"></param>
        protected void onGetEvent(IEventArg e)
        {
            MScaleEventArgs arg = e as MScaleEventArgs;
            _duration = 0;
            _interval = arg.interval;
            // Deltas accumulate: two events of +0.5 from 1 give a target of 2, and an event
            // arriving mid-blend restarts the blend from the current factor.
            _endScale += arg.scale;
            // A zero or negative interval applies the target immediately, which also keeps Update
            // from dividing by a zero interval.
            if (_interval <= 0)
            {
                _scale = _startScale = _endScale;
                applyScale();
                _isChanging = false;
            }
            else
            {
                _startScale = _scale;
                _isChanging = true;
            }
        }
    }
}
