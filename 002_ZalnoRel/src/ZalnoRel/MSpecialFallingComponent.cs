/*
 * Moves an entity vertically at a constant speed for a fixed time after MEvent_SpecialFalling,
 * which MSpecialComponent fires for falling actions. OnStartFalling stores the duration and speed
 * and raises Entity.IsSpecialFalling. Update moves the entity only while that flag and
 * MoveComp.LocalSync are both set, and clears the flag when the time runs out.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MSpecialFallingComponent : MComponent
    {
        public override uint ID
        {
            get
            {
                return MoonCommonLib.MUUID<MSpecialFallingComponent>.UUID;
            }
        }

        float _fallingTime = 0.0f;
        float _fallingSpeed = 0.0f;

        public MSpecialFallingComponent()
        {
            _onStartFalling = new MEventHandler(OnStartFalling);
        }

        public override void OnDetachFromHost()
        {
            _fallingTime = 0.0f;
            _fallingSpeed = 0.0f;
            base.OnDetachFromHost();
        }

        MEventHandler _onStartFalling;
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_SpecialFalling, _onStartFalling);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_SpecialFalling, _onStartFalling);
        }

        /// <summary>
        /// Each frame that has more time left than fDeltaT moves the entity by speed times fDeltaT,
        /// so a negative speed moves it down. The frame where the remaining time is no longer
        /// larger only clears the flag. For example, with 0.3 s, speed 5 and 0.1 s frames, the
        /// entity moves 0.5 twice and then stops with about 0.1 s left, covering about 1.0.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            if (!Entity.MoveComp.LocalSync)
            {
                return;
            }
            if (!Entity.IsSpecialFalling)
            {
                return;
            }
            if(_fallingTime > fDeltaT)
            {
                Entity.AppendMove(Vector3.up * _fallingSpeed * fDeltaT);
                _fallingTime -= fDeltaT;
            }
            else
            {
                Entity.IsSpecialFalling = false;
            }
        }

        /// <summary>
        /// Overwrites any fall already in progress with the new time and speed.
        /// </summary>
        private void OnStartFalling(IEventArg e)
        {
            MSpecialFallingEventArgs arg = e as MSpecialFallingEventArgs;
            _fallingTime = arg.fallingTime;
            _fallingSpeed = arg.fallingSpeed;
            Entity.IsSpecialFalling = true;
        }
    }
}
