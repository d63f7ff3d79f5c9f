/*
 * Plays a one-off animation on the entity as a special action state when an MEvent_TempAnim event
 * arrives. The event handler first asks the state exclusion manager whether a single action may
 * start, then passes the event to the action machinery. OnGetEvent resolves the clip from the
 * action id, overrides the "TempAnim" state animation and starts a timer for the play time. The
 * timer token and the no-interrupt flag are shared across methods: the timer callback, AfterFinish
 * and detach each clear the timer, and the first two also give back any movement lock taken for a
 * no-interrupt request.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    class MTempPlayAnimComponent : MActionComponent
    {
        #region 覆盖基类
        public override uint ID
        {
            get
            {
                return MUUID<MTempPlayAnimComponent>.UUID;
            }
        }

        public override string StateName
        {
            get
            {
                return "TempAnim";
            }
        }

        public override bool WithBattleVehicle
        {
            get
            { 
                return false; 
            }
        }

        public override bool IsPreperformance
        {
            get
            {
                return true;
            }
        }

        #endregion        

        private string _playClipName = null;
        private float _maxPlayTime = 0.0f;
        private uint _timeToken = 0;
        private bool _canNotInterrupt = false;

        private MEventHandler _tempPlayAnim;
        private MTimerMgr.TimerEventHandler _onTempAnimFinish;

        public MTempPlayAnimComponent()
            : base()
        {
            _tempPlayAnim = new MEventHandler(onTempPlayAnim);
            _onTempAnimFinish = onTempAnimFinish;

            _selfState = StateDefine.kStateSpecial;
        }

        private void onTempPlayAnim(IEventArg e)
        {
            // Events are dropped when the exclusion rules do not allow the single-action state.
            if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_F_SingleAction, false, true))
            {
                return;
            }

            var args = e as MTempAnimArgs;
            if (args == null)
            {
                return;
            }

            OnActionEvent(e);
        }
               
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            var args = e as MTempAnimArgs;
            if (args == null)
            {
                return false;
            }
            // An action id that gives no clip name rejects the event, so no timer is started.
            _playClipName = MSingleton<MAnimationMgr>.singleton.GetClipName(args.action_id, this.Entity.AttrComp);
            if (string.IsNullOrEmpty(_playClipName))
            {
                return false;
            }
            //重载AnimationCfg
            var animInfo = _entity.OverrideAnim(this.StateName, _playClipName, null);
            // A null result means the clip could not be bound to the state, so the event is logged
            // and rejected.
            if (animInfo == null)
            {
                MDebug.singleton.AddErrorLogF("[播放临时动作系统] Can't find playClipName Name={0}", _playClipName);
                return false;
            }

            //获取播放时间,
            var animData = AnimationTable.singleton.GetByID(args.action_id);
            _maxPlayTime = animData.MaxTime;
            // A negative MaxTime means the length comes from the clip. A non-looping clip plays
            // for its own length, and a looping clip is cut at 3 seconds. For example, MaxTime -1
            // with a non-looping 2.4 s clip gives a 2.4 s timer.
            if (_maxPlayTime < 0.0f)
            {
                _maxPlayTime = animInfo.IsLooping == false ? animInfo.Length : 3f;
            }

            _timeToken = MTimerMgr.singleton.SetTimer(_maxPlayTime, _onTempAnimFinish);

            //不能被打断  只针对角色自己有效
            if (args.can_not_interrupt)
            {
                // Movement is only locked when the entity was movable, and _canNotInterrupt
                // records that this component took the lock. Only that lock is undone later, so a
                // lock set elsewhere is left alone.
                if (_entity.IsMovable)
                {
                    _canNotInterrupt = true;
                    _entity.IsMovable = false;
                }
            }

            return true;
        }

        void onTempAnimFinish(uint token, object[] args)
        {
            if (_canNotInterrupt)
            {
                _canNotInterrupt = false;
                _entity.IsMovable = true;
            }

            // The token is zeroed before Finish so that AfterFinish does not try to kill a timer
            // that has already fired.
            _timeToken = 0;
            Finish();
        }

        protected override void AfterFinish(bool selfTrans=false)
        {
            base.AfterFinish(selfTrans);
            // A non-zero token means the state ended before the timer fired. The pending timer is
            // killed and the movement lock is given back here instead of in the callback.
            if (_timeToken!=0)
            {
                MTimerMgr.singleton.KillTimer(_timeToken);
                _timeToken = 0;
                if (_canNotInterrupt)
                {
                    _canNotInterrupt = false;
                    _entity.IsMovable = true;
                }
            }            
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Per-host state is reset on each attach, so nothing from an earlier host carries
            // over.
            _maxPlayTime = -1;
            _timeToken = 0;
            _canNotInterrupt = false;
            _playClipName = null;
        }

        public override void OnDetachFromHost()
        {
            // A pending timer is killed so that its callback cannot run against a detached
            // component.
            if (_timeToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timeToken);
                _timeToken = 0;
            }
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            this.RegisterEvent(MEventType.MEvent_TempAnim, this._tempPlayAnim);
        }

        protected override void EventUnsubscribe()
        {
            this.RemoveEventListener(MEventType.MEvent_TempAnim, this._tempPlayAnim);
            base.EventUnsubscribe();
        }
    }
}
