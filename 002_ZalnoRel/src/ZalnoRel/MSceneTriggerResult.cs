/*
 * Abstract pooled base for one trigger result. Create looks up the result type in
 * MSceneTriggerSetting.ResultFactory, and Init binds the trigger and config data before calling
 * the subclass's OnInit. A run-result task then drives the result through TriggerEnter, whose
 * outcome goes to the task's finish or cancel callback, and through TriggerExit or TriggerCancel.
 */
using System;
using MoonCommonLib;
using UnityEngine;
using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;

namespace ZalnoRel
{
    public abstract class MSceneTriggerResult : IActionObjectPool
    {
        protected MSceneTrigger _trigger = null;
        protected PbLocal.MCSceneTriggerResultData _data;

        #region life
        /// <summary>
        /// Reads the config data, so it is valid only between Init and Release.
        /// </summary>
        public int Index { get { return _data.ResultIndex; } }

        // 预留的未使用的。
        public void Destory()
        {
        }
        public void Get()
        {
        }
        /// <summary>
        /// OnUninit runs before the fields are nulled, so subclasses can still read _data and
        /// _trigger while tearing down.
        /// </summary>
        public void Release()
        {
            OnUninit();
            _data = null;
            _trigger = null;
        }
        public abstract void Recycle();
        protected abstract void OnInit();
        protected abstract void OnUninit();
        #endregion

        #region trigger
        public abstract bool OnTrigger(MSceneTriggerArgs args);
        /// <summary>
        /// Default synchronous routing: true calls the task's finish callback and false calls its
        /// cancel callback. An override replaces this routing and so decides when the task is told.
        /// </summary>
        protected virtual bool OnTriggerEnter(MSceneTriggerRunResultTask task)
        {
            // 执行完成之后 调用下一个
            bool result = OnTrigger(task.Args);
            if (result)
            {
                task.OnTriggerFinished();
            }
            else
            {
                task.OnTriggerCancel();
            }
           
            return result;
        }
        protected virtual void OnTriggerExit(MSceneTriggerRunResultTask task)
        {
        }
        protected virtual void OnTriggerCancel(MSceneTriggerRunResultTask task)
        {
         
        }
        protected virtual void OnTriggerCancelCallOtherSystem(MSceneTriggerRunResultTask task)
        {
        }
        #endregion

        public void Init(MSceneTrigger trigger, MCSceneTriggerResultData data)
        {
            _trigger = trigger;
            _data = data;
            OnInit();
        }

        public void Start()
        {
            OnStart();
        }
        public void Stop()
        {
            OnStop();
        }
        protected abstract void OnStart();
        protected abstract void OnStop();

        public bool TriggerEnter(MSceneTriggerRunResultTask task)
        {
            return OnTriggerEnter(task);
        }
        public void TriggerExit(MSceneTriggerRunResultTask task)
        {
            OnTriggerExit(task);
        }
        /// <summary>
        /// The subclass cancel hook always runs; OnTriggerCancelCallOtherSystem also runs only when
        /// isTriggerCancel is true.
        /// </summary>
        public void TriggerCancel(MSceneTriggerRunResultTask task, bool isTriggerCancel)
        {
            OnTriggerCancel(task);
            if(isTriggerCancel)
            {
                OnTriggerCancelCallOtherSystem(task);          
            }
        }
        /// <summary>
        /// Returns null when the result type has no factory entry or its creator returns null; any
        /// result returned is already initialised.
        /// </summary>
        public static MSceneTriggerResult Create(MSceneTrigger trigger, MCSceneTriggerResultData data)
        {
            Func<MSceneTriggerResult> pfCreator;
            if(!MSceneTriggerSetting.ResultFactory.TryGetValue(data.ResultType, out pfCreator))
            {
                return null;
            }
            MSceneTriggerResult state = pfCreator();
            if(state != null)
            {
                state.Init(trigger, data);
                return state;
            }
            return null;
        }
    }
}
