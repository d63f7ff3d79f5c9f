/*
 * Delays a trigger task. OnTriggerEnter arms a timer for the configured delay, the callback
 * finishes the task when the timer fires, and OnTriggerCancel kills a pending timer. The plain
 * OnTrigger does nothing and returns true, so the delay applies only when this runs as a task. The
 * token stored on the task keeps at most one timer per task.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultTimer : MSceneTriggerResult
    {
        private MTimerMgr.TimerEventHandler _onTimerCallback;

        public MSceneTriggerResultTimer()
        {
            _onTimerCallback = onTimerCallback;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultTimer>.Release(this);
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

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            return true;
        }

        protected override bool OnTriggerEnter(MSceneTriggerRunResultTask task)
        {
            if (task.timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(task.timerToken);
            }
            // DelayTime is in milliseconds, so 1500 gives a 1.5 second timer. Any earlier timer
            // for the same task was killed just above, so the task can be finished only once.
            task.timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(_data.TimerInfo.DelayTime / 1000f,
                _onTimerCallback,task);
            return true;
        }

        private void onTimerCallback(uint token, object[] args)
        {
            MSceneTriggerRunResultTask task = args[0] as MSceneTriggerRunResultTask;
            // Clearing the token first lets a later cancel skip KillTimer for a timer that has
            // already fired.
            task.timerToken = 0;
            task.OnTriggerFinished();
        }

        protected override void OnTriggerCancel(MSceneTriggerRunResultTask task)
        {
            if (task.timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(task.timerToken);
                task.timerToken = 0;
            }
        }
    }
}
