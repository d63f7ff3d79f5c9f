/*
 * Run-result mode that runs the configured results one after another through a single task object.
 * DoStartTrigger sets the task index to 0, copies the args into the task and enters the first
 * result. The task's finish callback exits the current result and enters the next, and after the
 * last one the task is released. IsInTrigger and CanTrigger treat an index of -1 as idle, so
 * StartTrigger refuses while a run is in progress.
 */
using System;
using System.Linq;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class MSceneTriggerRunResultSequence : MSceneTriggerRunResultBase
    {
        public MSceneTriggerRunResultSequence()
        {
            // The callbacks are bound once per instance; the task lives as long as the instance,
            // and OnUninit only releases it.
            _task.SetCallback(OnTriggerFinished,OnTriggerCancel);
        }

        protected override void OnInit()
        {
        }

        protected override void OnUninit()
        {
            _task.Release();
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerRunResultSequence>.Release(this);
        }

        public override bool StartTrigger(MSceneTriggerArgs args)
        {
            // A run already in progress makes this start fail and leaves that run untouched.
            if (IsInTrigger(args)) return false;
            return DoStartTrigger(args);
        }

        protected bool DoStartTrigger(MSceneTriggerArgs args)
        {
            // With no results nothing is entered, yet the start still reports true.
            if (_resultList.Count > 0)
            {
                _task.currentResultIndex = 0;
                // The args are copied into the task, so later steps and CancelTrigger read them
                // from _task.Args.
                _task.CopyFrom(args);
                _resultList[_task.currentResultIndex].TriggerEnter(_task);
            }
            return true;
        }
        public override void CancelTrigger()
        {
            if(IsInTrigger(_task.Args))
            {
                // An outside cancel passes true to the current step's TriggerCancel, while the
                // task's own cancel path passes false.
                _resultList[_task.currentResultIndex].TriggerCancel(_task,true);
                _task.Release();
            }
        }
        protected bool IsInTrigger(MSceneTriggerArgs args)
        {
            return _task.currentResultIndex != -1;
        }
        public override bool CanTrigger(MSceneTriggerArgs args)
        {
            return _task.currentResultIndex == -1;
        }

        private void OnTriggerFinished()
        {
            // Ignores a finish that arrives while idle or after the index has passed the end.
            if (_task.currentResultIndex < 0 || _task.currentResultIndex >= _resultList.Count) return;
           
            try
            {
                _resultList[_task.currentResultIndex].TriggerExit(_task);
                // Example with three results: finishing index 0 exits it and enters 1, while
                // finishing 2 moves the index to 3, equal to the count, so the task is released.
                _task.currentResultIndex++;
                if (_task.currentResultIndex < _resultList.Count)
                {
                    _resultList[_task.currentResultIndex].TriggerEnter(_task);
                }
                else
                {
                    _task.Release();
                }
            }
            catch (Exception e)
            {
                // Any exception from exiting or entering a step is logged, and then the task's
                // cancel path is run.
                MSingleton<MDebug>.singleton.AddErrorLog(e.ToString());
                _task.OnTriggerCancel();
            }
         }

        private void OnTriggerCancel()
        {
            if (IsInTrigger(_task.Args))
            {
                _resultList[_task.currentResultIndex].TriggerCancel(_task, false);
                _task.Release();
            }
        }

        private MSceneTriggerRunResultTask _task = new MSceneTriggerRunResultTask();
    }
}
