/*
 * Fires a camera fade-in/out event on the game camera using the configured fade timings. When run
 * as a task, it keeps the task open for the fade-in time before finishing it. OnTriggerEnter fades
 * through OnTrigger and then arms a timer; the timer's callback clears the task's token and
 * reports completion, while OnTriggerCancel kills any pending timer. The timer token stored on the
 * task is the shared state that keeps at most one timer per task.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerResultCameraFade : MSceneTriggerResult
    {
        /// <summary>
        /// The delegate is cached once in the constructor, so each SetTimer call reuses the same
        /// handler instead of allocating a new delegate.
        /// </summary>
        private MTimerMgr.TimerEventHandler _onTimerCallback;

        public MSceneTriggerResultCameraFade()
        {
            _onTimerCallback = onTimerCallback;
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            // Without fade data, nothing is fired and false is returned, which OnTriggerEnter
            // turns into a task cancel.
            if (_data.CameraFadeData == null || _data.CameraFadeData.FadeInOutData == null)
            {
                return false;
            }
            var fadeInOutData = _data.CameraFadeData.FadeInOutData;
            MCameraFadeInOutEventArgs arg = MEventPool<MCameraFadeInOutEventArgs>.GetEvent();
            arg.playTime = fadeInOutData.KeepTime;
            arg.inTime = fadeInOutData.InTime;
            arg.outTime = fadeInOutData.OutTime;
            // Any fade type other than Black produces a white fade.
            arg.isWhite = fadeInOutData.FadeType == PbLocal.CameraFadeType.Black ? false : true;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFadeInOut, MSingleton<MScene>.singleton.GameCamera, arg);

            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultCameraFade>.Release(this);
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {
            
        }

        protected override void OnStart()
        {
            
        }

        protected override void OnStop()
        {
            
        }

        protected override void OnTriggerCancel(MSceneTriggerRunResultTask task)
        {
            if (task.timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(task.timerToken);
                task.timerToken = 0;
            }
        }

        protected override void OnTriggerCancelCallOtherSystem(MSceneTriggerRunResultTask task)
        {

        }

        protected override bool OnTriggerEnter(MSceneTriggerRunResultTask task)
        {
            // A timer left from an earlier entry on the same task is killed first, so only one
            // completion callback can fire.
            if (task.timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(task.timerToken);
            }
            var isExecute = OnTrigger(task.Args);
            if (!isExecute)
            {
                task.timerToken = 0;
                task.OnTriggerCancel();
                return false;
            }
            var fadeInOutData = _data.CameraFadeData.FadeInOutData;
            // Times are in milliseconds, so an InTime of 500 gives a 0.5 second timer. The task is
            // the timer argument and is read back as args[0] in the callback. Only InTime is
            // waited on; KeepTime and OutTime just travel with the event.
            task.timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(fadeInOutData.InTime / 1000f, _onTimerCallback,task);
            return isExecute;
        }

        private void onTimerCallback(uint token, object[] args)
        {
            MSceneTriggerRunResultTask task = args[0] as MSceneTriggerRunResultTask;
            // The token is cleared before finishing, so a later cancel does not try to kill a
            // timer that has already fired.
            task.timerToken = 0;
            task.OnTriggerFinished();
        }

        protected override void OnTriggerExit(MSceneTriggerRunResultTask task)
        {
            
        }
    }
}
