/*
 * Deletes its host entity when a lifetime event arrives, either at once or after a timer. A
 * positive lifetime schedules onDelayDelete, and _deleteTimerToken, where zero means nothing is
 * pending, lets a newer event or detaching cancel the earlier timer.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MLifeTimeComponent :MComponent
    {
        public override uint ID { get { return MoonCommonLib.MUUID<MLifeTimeComponent>.UUID; } }

        private MEventHandler _onLifeTimeEndEvent = null;

        private MTimerMgr.TimerEventHandler _onDelayDelete;

        private uint _deleteTimerToken = 0;

        public MLifeTimeComponent()
        {
            _onLifeTimeEndEvent = new MEventHandler(onLifeTimeEndEvent);
            _onDelayDelete = new MTimerMgr.TimerEventHandler(onDelayDelete);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_LifeTime, _onLifeTimeEndEvent);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();

            RemoveEventListener(MEventType.MEvent_LifeTime, _onLifeTimeEndEvent);
        }
        private void SafeKillTimer()
        {
            if (_deleteTimerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_deleteTimerToken);
                _deleteTimerToken = 0;
            }
        }
        void onLifeTimeEndEvent(IEventArg e)
        {
            MLifeTimeEndEvent evt = e as MLifeTimeEndEvent;
            if (evt == null )
            {
                MDebug.singleton.AddLog("收到异常事件：无法转成 [MLifeTimeEndEvent]");
                return;
            }

            if (evt.lifeTime > 0f)
            {
                // Killing the previous timer first means only the latest lifetime counts. A second
                // event with 5 replaces an earlier 10.
                SafeKillTimer();
                _deleteTimerToken = MTimerMgr.singleton.SetTimer(evt.lifeTime, _onDelayDelete);
            }
            else
            {
                MEntityMgr.singleton.AsyncDeleteObject(Host);
            }
        }

        private void onDelayDelete(uint token, object[] args)
        {
            // The token is zeroed before deleting, so a later SafeKillTimer does not try to kill a
            // timer that has already fired.
            _deleteTimerToken = 0;
            MEntityMgr.singleton.AsyncDeleteObject(Host);
        }

        public override void OnDetachFromHost()
        {
            SafeKillTimer();
            base.OnDetachFromHost();
        }
    }
}
