/*
 * Runs the born state. On attach it resolves the birth clip, preferring a Mount_ prefixed clip
 * while riding a battle vehicle, and overrides the state's animation with it. The born event
 * records how long ago the entity was born by server time. Starting the state spawns the begin
 * effect only for a fresh birth, plays the animation using the elapsed time and arms a timer for
 * the rest of the birth animation. The timer finishes the state, and stopping or detaching kills
 * the timer and any effect still alive.
 */
using ROGameLibs;
using System;
using System.Text;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBornComponent : MActionComponent
    {
        public override uint ID
        {
            get { return MUUID<MBornComponent>.UUID; }
        }
        public override string StateName
        {
            get
            {
                return "Born";
            }
        }

        MTimerMgr.TimerEventHandler _onTimeEnd;
        public override bool WithBattleVehicle
        {
            // True when a Mount_ clip was found, and also when no usable birth clip could be
            // applied.
            get { return _findVehicleAnim; }
        }
        private bool _findVehicleAnim = false;

        private float _bornedTime = 0f;//已经出生了的时间
        private uint _endHandler = 0;
        private int _bornFx = 0;

        public MBornComponent()
        {
            _selfState = StateDefine.kStateBorn;
            _onTimeEnd = new MTimerMgr.TimerEventHandler(onTimeEnd);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.Mevent_Born, _onActionEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.Mevent_Born, _onActionEvent);
        }

        public override void OnDetachFromHost()
        {
            if (_endHandler != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_endHandler);
                _endHandler = 0;
            }
            if (_bornFx > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_bornFx);
                _bornFx = 0;
            }
            base.OnDetachFromHost();
        }
        public override void Attached()
        {
            base.Attached();
            prepareAnim();
        }

        private void prepareAnim()
        {
            string animName = _entity.AttrComp.PresentDataView.BornAnim;
            if (!String.IsNullOrEmpty(animName))
            {
                string playClipName = "";
                _findVehicleAnim = false;
                if (Entity.IsRideBattleVehicle)
                {
                    StringBuilder builder = SharedStringBuilder.Get();
                    builder.Append("Mount_").Append(animName);
                    playClipName = builder.ToString();
                    // A Mount_ clip is used only if it exists; otherwise the plain name is taken
                    // below.
                    _findVehicleAnim = MSingleton<MAnimationMgr>.singleton.HaveClip(playClipName);
                }
                if (!_findVehicleAnim)
                {
                    playClipName = animName;
                }
                // A failed override is handled like an empty animation name: the override is
                // marked failed and WithBattleVehicle reports true.
                if (_entity.OverrideAnim(StateName, playClipName) == null)
                {
                    _isOverrideSuccess = false;
                    _findVehicleAnim = true;
                    MSingleton<MDebug>.singleton.AddErrorLogF("Can't find playClipName Name={0}", playClipName);
                }
            }
            else
            {
                _findVehicleAnim = true;
                _isOverrideSuccess = false;
            }
        }

        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            MBornEventArgs args = e as MBornEventArgs;
            // 如果由于出生时间截取过长，变异为局部同步位置的错误，这里通过此参数防止此错误的发生。
			// 同时需要考虑到如果由于网络异常导致出生时间的错误，保证本地坐标的正常出生
            _bornedTime = (MSingleton<MServerTimeMgr>.singleton.UtcMillis - args.bornTime) / 1000.0f - 0.2f;
            return true;
        }

        protected override void OnStart()
        {
            base.OnStart();
            float bornTime;

            // A zero or negative elapsed time counts as a fresh birth: it is clamped to 0, and
            // only then is the begin effect created.
            if (_bornedTime <= 0f)
            {
                _bornedTime = 0;
                if (Entity.AttrComp.PresentDataView.BeginFxID > 0)
                {
                    MFxMgr.OriginData data = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                    // The effect's y offset is ColHeight times BeginFxPoint, e.g. 2.0 × 0.5 = 1.0.
                    float posHeight = Entity.Model.ColHeight * Entity.AttrComp.PresentDataView.BeginFxPoint;
                    data.position = new UnityEngine.Vector3(0, posHeight, 0);
                    data.destroyHandler = onFxDestroy;
                    _bornFx = Entity.VehicleOrModel.CreateFx(Entity.AttrComp.PresentDataView.BeginFxID, EModelBone.kCenter, data);
                    MSingleton<MFxMgr>.singleton.ReturnDataToPool(data);
                }
            }
            // The timer covers only the remaining animation: BornAnimTime 2.0 with 0.3 s elapsed
            // waits 1.7 s.
            bornTime = Entity.AttrComp.PresentDataView.BornAnimTime - _bornedTime;
            _endHandler = MSingleton<MTimerMgr>.singleton.SetTimer(bornTime, _onTimeEnd);
        }

        void onFxDestroy(bool isFxEnd, int fxId, object userData)
        {
            // Cleared so detaching does not destroy an effect that has already ended.
            _bornFx = 0;
        }

        public override string PlayAnim(string preState)
        {
            if (_entity.Model.Ator != null)
            {
                // An animator already in the born state is left alone, so playback is not
                // restarted.
                if (_entity.Model.Ator.InState(StateName))
                {
                    return StateName;
                }
                // The elapsed birth time is passed to both the model and the vehicle animator.
                _entity.Model.Ator.Play(StateName, _bornedTime);
                if (_entity.Vehicle != null)
                {
                    if (_entity.Vehicle.Ator != null)
                    {
                        _entity.Vehicle.Ator.Play(StateName, _bornedTime);
                    }
                }
            }
            return StateName;
        }

        void onTimeEnd(UInt32 token, object[] args)
        {
            // The handle is cleared before Finish so OnStop and detach do not kill a timer that
            // already fired.
            _endHandler = 0;
            Finish();
        }

        protected override void OnFinished()
        {
            // Reset so the next birth does not reuse this elapsed time.
            _bornedTime = 0f;
        }

        protected override void OnStop(bool selfTrans)
        {
            if (_endHandler != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_endHandler);
                _endHandler = 0;
            }
            _bornedTime = 0;
        }
    }
}
