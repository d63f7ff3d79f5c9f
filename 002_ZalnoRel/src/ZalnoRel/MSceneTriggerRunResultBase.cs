/*
 * Abstract pooled base for the strategy that runs a trigger's result list. Create picks the
 * subclass from the trigger's RunResultsType through MSceneTriggerSetting.RunResultFactory and
 * passes it the trigger and results before the subclass's OnInit runs.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.SceneManagement;
using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;
using TALNEVEX;

namespace ZalnoRel
{
    public abstract class MSceneTriggerRunResultBase : IActionObjectPool
    {
        protected MSceneTrigger _trigger;
        protected List<MSceneTriggerResult> _resultList;

        #region life
        // 预留的未使用的。
        public void Destory()
        {
        }
        public void Get()
        {
        }
        /// <summary>
        /// Only the references are dropped here; the results in the list are not recycled.
        /// </summary>
        public void Release()
        {
            OnUninit();
            _trigger = null;
            _resultList = null;
        }
        public abstract void Recycle();
        protected abstract void OnInit();
        protected abstract void OnUninit();
        #endregion

        #region trigger
        public abstract bool CanTrigger(MSceneTriggerArgs args);
        public abstract bool StartTrigger(MSceneTriggerArgs args);
        public abstract void CancelTrigger();
        #endregion

        protected virtual void Init(MSceneTrigger trigger, List<MSceneTriggerResult> results)
        {
            _trigger = trigger;
            // Keeps a reference to the caller's list, not a copy, so later changes to that list
            // are seen here.
            _resultList = results;
            OnInit();
        }
        /// <summary>
        /// Returns null when the run-results type has no factory entry. Otherwise it returns the
        /// creator's value as it is, initialised when it isn't null.
        /// </summary>
        public static MSceneTriggerRunResultBase Create(MSceneTrigger trigger, List<MSceneTriggerResult> results)
        {
            Func<MSceneTriggerRunResultBase> creator;
            if(!MSceneTriggerSetting.RunResultFactory.TryGetValue(trigger.data.RunResultsData.RunResultsType, out creator))
            {
                return null;
            }
            MSceneTriggerRunResultBase runResult = creator();
            if(runResult != null)
            {
                runResult.Init(trigger, results);
            }
            return runResult;
        }
    }
}
