/*
 * Runs the default idle and movement state. Event handlers call refreshState, which folds the
 * entity's selfy, shoot, carry and battle flags into one sub-state and marks the state machine so
 * that PlayAnim runs again. StateName maps that sub-state, plus whether the entity moves, to an
 * animator state name. PlayAnim either waits out a skill's remaining recovery clip with a timer,
 * or plays the state and sets animator speed and the idle or move sound. OnUpdate keeps the
 * animator at run speed and plays footstep sounds as the looping move clip crosses the normalized
 * times in _footStepsTimes.
 */
using ROEntityProto;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MDefaultActionComponent : MActionComponent
    {
        /// <summary>
        /// Sub-states; refreshState picks the first that holds in the order Selfy, Shoot, Carry,
        /// Battle, falling back to Normal.
        /// </summary>
        public enum State
        {
            Normal = 0,
            Battle = 1,
            Selfy  = 2,
            Carry  = 3,
            Shoot  = 4,
        }

        /// <summary>
        /// Bit values 0, 1, 4, 8 and 16; IN_SELFY_DRIVER combines selfy and driver into 9.
        /// </summary>
        public const int IN_NORMAL = 0;
        public const int IN_DRIVER = 1;
        public const int IN_BATTLE = 1 << 2;
        public const int IN_SELFY = 1 << 3;
        public const int IN_SELFY_DRIVER = IN_SELFY | IN_DRIVER;
        public const int IN_BUFF = 1 << 4;

        private MEventHandler _onInSelfy;
        private MEventHandler _onInSelfyAngleChange;
        private MEventHandler _onInShoot;
        private MEventHandler _onInShootAngleChange;
        private MEventHandler _onInBattleEvent;
        private MEventHandler _onRefreshState;

        /// <summary>
        /// Timer callback that re-triggers the machine when a waited recovery time ends.
        /// </summary>
        private MTimerMgr.TimerEventHandler _onSkillAfterEnd;

        /// <summary>
        /// Normalized times within one loop of the move clip at which a footstep sounds, taken from
        /// RunPercent on attach.
        /// </summary>
        private float[] _footStepsTimes;
        /// <summary>
        /// Index of the next footstep time to wait for.
        /// </summary>
        private int _footStepTimeIdx = 0;
        /// <summary>
        /// Normalized time seen on the last update; it is moved below zero when the clip wraps.
        /// </summary>
        private float _lastStepTimeIdx = 0.0f;

        /// <summary>
        /// Token of the pending recovery timer, 0 when none.
        /// </summary>
        private uint _skillAfterToken = 0;
        private State _defaultState = State.Normal;

        /// <summary>
        /// When true, move audio is started once per play in PlayAnim instead of once per footstep
        /// in OnUpdate.
        /// </summary>
        public bool MoveAudioLoop
        {
            get;
            set;
        }

        private const string SELFY_ANGLE = "SelfyAngle";
        private const string SHOOT_ANGLE = "ShootAngle";

        /// <summary>
        /// Extra seconds added after a skill's remaining recovery clip before the default state
        /// plays.
        /// </summary>
        private const float HOU_YAO_INTERVAL = 0.05f;

        public override uint ID { get { return MUUID<MDefaultActionComponent>.UUID;  } }

        /// <summary>
        /// Only Normal and Battle allow the state together with a battle vehicle.
        /// </summary>
        public override bool WithBattleVehicle
        {
            get { return _defaultState == State.Normal || _defaultState == State.Battle; }
        }

        public override string StateName
        {
            get
            {
                // Battle idle overrides every sub-state unless the entity is moving or carrying.
                if (Entity.BattleIdle && !Entity.IsMoving && !Entity.InCarrying)
                {
                    return "FIdle";
                }

                switch (_defaultState)
                {
                    case State.Carry:
                        return Entity.IsMoving ? "CarryMove" : "CarryIdle";
                    case State.Battle:
                        return Entity.IsMoving ? "FMove" : "FIdle";
                    case State.Selfy:
                        return Entity.IsMoving ? "SelfyMove" : "SelfyIdle";
                    case State.Shoot:
                        // Shooting while moving uses the ordinary move clip.
                        return Entity.IsMoving ? "Move" : "ShootIdle";
                }
                return Entity.IsMoving ? "Move" : "Idle";
            }
        }

        public MDefaultActionComponent() : base()
        {
            _selfState              = StateDefine.kStateDefault;

            _onInSelfy              = new MEventHandler(onInSelfy);
            _onInSelfyAngleChange   = new MEventHandler(onInSelfyAngleChange);

            _onInShoot              = new MEventHandler(onInShoot);
            _onInShootAngleChange   = new MEventHandler(onShootAngleChange);

            _onInBattleEvent        = new MEventHandler(onInBattleEvent);
            _onRefreshState         = new MEventHandler(onRefreshState);

            _onSkillAfterEnd        = new MTimerMgr.TimerEventHandler(onSkillAfterEnd);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_InSelfy, _onInSelfy);
            RegisterEvent(MEventType.MEvent_InSelfyAngle_Change, _onInSelfyAngleChange);

            RegisterEvent(MEventType.MEvent_InShoot, _onInShoot);
            RegisterEvent(MEventType.MEvent_InShootAngleChange, _onInShootAngleChange);

            RegisterEvent(MEventType.MEvent_InBattle, _onInBattleEvent);

            RegisterEvent(MEventType.MEvent_RefreshDefaultState, _onRefreshState);

        }
        public override void Attached()
        {
            base.Attached();
            _footStepsTimes = Entity.AttrComp.PresentDataView.RunPercent;
        }
        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_InSelfy, _onInSelfy);
            RemoveEventListener(MEventType.MEvent_InSelfyAngle_Change, _onInSelfyAngleChange);

            RemoveEventListener(MEventType.MEvent_InShoot, _onInShoot);
            RemoveEventListener(MEventType.MEvent_InShootAngleChange, _onInShootAngleChange);

            RemoveEventListener(MEventType.MEvent_InBattle, _onInBattleEvent);

            RemoveEventListener(MEventType.MEvent_RefreshDefaultState, _onRefreshState);
        }

        private void OnRefreshAtorSpeed(IEventArg e)
        {
            if (IsFinished)
            {
                return;
            }
        }

        private void onRefreshState(IEventArg e)
        {
            refreshState();
        }

        /// <summary>
        /// Cancels a pending recovery timer so its callback cannot run after the component leaves
        /// the entity.
        /// </summary>
        public override void OnDetachFromHost()
        {
            killTimer();

            base.OnDetachFromHost();
        }

        /// <summary>
        /// Angle events only feed animator floats; the state is not re-triggered.
        /// </summary>
        private void onInSelfyAngleChange(IEventArg e)
        {
            MSelfyAngleChangeEventArgs evt = e as MSelfyAngleChangeEventArgs;

            if (_entity.Model.Ator != null)
            {
                _entity.Model.Ator.SetFloat(SELFY_ANGLE, evt.angle);
            }
        }

        private void onShootAngleChange(IEventArg e)
        {
            MShootAngleChangeEventArgs evt = e as MShootAngleChangeEventArgs;

            if (_entity.Model.Ator != null)
            {
                _entity.Model.Ator.SetFloat(SHOOT_ANGLE, evt.angle);
            }
        }

        private void onInBattleEvent(IEventArg e)
        {
            refreshState();
        }

        private void onInSelfy(IEventArg e)
        {
            refreshState();
        }

        private void onInShoot(IEventArg e)
        {
            refreshState();
        }

        /// <summary>
        /// Clears the mix flag, re-triggers the machine so PlayAnim plays the default state, and
        /// drops the spent token.
        /// </summary>
        private void onSkillAfterEnd(uint token, object[] args)
        {
            Entity.IsMixToDefaultAction = false;
            Entity.Machine.MarkTriggered();
            _skillAfterToken = 0;
        }

        /// <summary>
        /// Resetting the footstep index here makes each new play start from the first footstep
        /// time.
        /// </summary>
        private void killTimer()
        {
            _footStepTimeIdx = 0;

            if (_skillAfterToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_skillAfterToken);
                _skillAfterToken = 0;
            }
        }

        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            return true;
        }

        protected override void OnStart()
        {
            base.OnStart();
            refreshState();
            // Runs after refreshState so that any timer from an earlier run is gone before
            // PlayAnim.
            killTimer();
        }

        /// <summary>
        /// Stops movement and resets animator speed. For a player still in selfy, it also asks Lua
        /// to close the selfy UI.
        /// </summary>
        protected override void AfterFinish(bool selfTrans)
        {
            killTimer();
            Entity.MoveComp.SetMoving(false);

            if (Entity.Model.Ator != null)
            {
                Entity.Model.Ator.Speed = 1.0f;
            }

            if (Entity.IsPlayer && Entity.InSelfy)
            {
                IMLua lua = MSingleton<MInterfaceMgr>.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
                lua.SendMessageToLua("ENUM_UI_CLOSE_SELFY");
            }
        }
        /// <summary>
        /// Skipped while the state is not running. A changed sub-state marks the machine so the new
        /// clip plays, after taking the battle vehicle when the entity has one.
        /// </summary>
        private void refreshState()
        {
            if (IsFinished)
            {
                return;
            }

            State oldState = _defaultState;
            _defaultState = State.Normal;

            if (Entity.InSelfy)
            {
                _defaultState = State.Selfy;
            }
            else if (Entity.InShoot)
            {
                _defaultState = State.Shoot;
            }
            else if (Entity.InCarrying)
            {
                _defaultState = State.Carry;
            }
            else if (Entity.InBattle)
            {
                _defaultState = State.Battle;
            }

            //如果已是（非移动）战斗状态，且仍处于战斗状态，避免重复切换动作（会引起站立动作回到第一帧）
            if (oldState != _defaultState)
            {
                // A standing entity leaving Battle for Normal keeps its current clip: the
                // sub-state is already Normal, but no re-trigger is made now.
                if (!_entity.IsMoving && oldState == State.Battle && _defaultState == State.Normal)
                {
                    return;
                }

                if (Entity.BattleVehicleID > 0) TakeBattleVehilce();
                Entity.Machine.MarkTriggered();
            }
        }

        /// <summary>
        /// Plays the "Move" sound and moves to the next footstep time, wrapping with modulo, then
        /// records the clip's phase.
        /// </summary>
        private void FootSteps(float delay = 0.0f, object[] args = null)
        {
            if (Entity.IsMoving && Entity.Model.Ator != null && Entity.Model.Ator.Speed > 0 && Entity.Model.Ator.GetCurrentAnimInfo() != null)
            {
                if (_entity.Sound != null)
                {
                    _entity.Sound.Play("Move");
                }
                _footStepTimeIdx++;
                _footStepTimeIdx %= _footStepsTimes.Length;
                _lastStepTimeIdx = Entity.Model.Ator.GetCurrentAnimInfo().NormalizedTime % 1.0f;
            }
        }

        private float RunAnimatorSpeed
        {
            get
            {
                // Entities 201 to 210 always run at animator speed 1; others use RunAtorSpeed.
                int id = _entity.AttrComp != null ? _entity.AttrComp.EntityID : 0;
                //110770 恶魔法师特别的处理
                if (id >= 201 && id <= 210)
                {
                    return 1;
                }
                return _entity.AttrComp.RunAtorSpeed;
            }

        }

        protected override void OnUpdate(float fDeltaT)
        {
            float speed = RunAnimatorSpeed;
            // Public vehicle rides keep their own speed; otherwise the animator follows run speed,
            // written only when it differs.
            if (Entity.IsMoving && !_entity.IsRidePubVehicle && !speed.IsEqual(_entity.AtorSpeed))
            {
                _entity.AtorSpeed = speed;
            }
            if (MoveAudioLoop)
            {
                return;
            }
            if (Entity.IsMoving && Entity.Model.Ator != null && Entity.Model.Ator.InState(StateName) && Entity.Model.Ator.GetCurrentAnimInfo() != null)
            {
                // Phase within the current loop of the move clip.
                float newStepTime = Entity.Model.Ator.GetCurrentAnimInfo().NormalizedTime % 1f;
                if (_lastStepTimeIdx.IsEqual(newStepTime))
                {
                    return;
                }

                // A wrap from 0.95 to 0.05 makes the last phase -0.05, so a footstep time of 0.02
                // still lies between the last and new phase and fires.
                if (_lastStepTimeIdx.IsGreater(newStepTime))
                {
                    _lastStepTimeIdx--;
                }

                // A footstep fires when its time lies between the previous and the current phase.
                if (_footStepsTimes != null && _footStepTimeIdx >= 0 && _footStepTimeIdx < _footStepsTimes.Length && newStepTime >= _footStepsTimes[_footStepTimeIdx] && _lastStepTimeIdx <= _footStepsTimes[_footStepTimeIdx])
                {
                    FootSteps();
                }
                _lastStepTimeIdx = newStepTime;
            }
        }

        /// <summary>
        /// Returns preState when there is no animator, and leaves a clip already in the target
        /// state running.
        /// </summary>
        public override string PlayAnim(string preState)
        {
            killTimer();

            if (Entity.Model.Ator == null)
            {
                return preState;
            }

            if (Entity.Model.Ator.InState(StateName))
            {
                return StateName;
            }
            float time = 0.0f;
            _lastStepTimeIdx = 0;
            // After a skill, an entity standing still first waits out the rest of the current
            // clip.
            if (Entity.IsHouyao && Entity.Model.Ator.IsLoaded && !Entity.IsMoving)
            {
                MAnimator.MAnimInfo info = Entity.Model.Ator.GetCurrentAnimInfo();
                if (info != null)
                {
                    float percent = info.NormalizedTime;
                    if (percent < 1f)
                    {
                        // Remaining seconds plus the interval: at normalized time 0.6 of a 2 s
                        // clip at speed 1, (1 - 0.6) × 2 / 1 + 0.05 = 0.85 s.
                        time = (1f - percent) *info.Length/ Entity.Model.Ator.Speed + HOU_YAO_INTERVAL;
                    }
                }
            }
            Entity.IsHouyao = false;

            if (time > 0f)
            {
                // Returns without playing; onSkillAfterEnd re-triggers the machine when the wait
                // ends.
                _skillAfterToken = MSingleton<MTimerMgr>.singleton.SetTimer(time, _onSkillAfterEnd, null);
                return StateName;
            }

            string res = base.PlayAnim(StateName);
            if (Entity.IsMoving)
            {
                if(_entity.IsRidePubVehicle)
                    _entity.AtorSpeed = 1;
                else
                    _entity.AtorSpeed = RunAnimatorSpeed;
                
                // With looping move audio, the sound starts here once per play.
                if (MoveAudioLoop)
                {
                    FootSteps();
                }
            }
            else
            {
                // A standing entity plays at speed 1 and plays the idle sound only outside battle.
                _entity.AtorSpeed = 1;
                if(!Entity.InBattle) 
                    _entity.Sound?.Play("Idle");
            }

            return res;
        }
    }
}
