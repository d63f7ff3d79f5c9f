/*
 * Abstract pooled base for the event that can fire a trigger. Init builds the condition list
 * through MSceneTriggerCondition.Create and then calls the subclass's OnInit. When the subclass
 * sees its event, it calls OnTrigger, which stamps the timing type into the args, checks the
 * conditions under And or Or logic, and forwards to the trigger's OnTrigger only if they pass.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;

namespace ZalnoRel
{
    public abstract class MSceneTriggerTiming : IActionObjectPool
    {
        public bool NeedSendToServer = false;
        protected MSceneTrigger _trigger = null;
        protected MCSceneTriggerTimingData _data = null;
        /// <summary>
        /// This list is reused across pool cycles. Release recycles and clears it, while Init
        /// appends without clearing, so Init needs a fresh instance or a prior Release.
        /// </summary>
        protected List<MSceneTriggerCondition> _conditionList = new List<MSceneTriggerCondition>();

        #region life
        // 预留的未使用的。
        public void Destory()
        {
        }
        public void Get()
        {
        }
        /// <summary>
        /// OnUninit runs first, while the conditions, data and trigger are still in place.
        /// </summary>
        public void Release()
        {
            OnUninit();
            for (int i = 0, count = _conditionList.Count; i < count; ++i)
            {
                _conditionList[i].Recycle();
            }
            _conditionList.Clear();
            _data = null;
            _trigger = null;
        }
        public abstract void Recycle();
        protected abstract bool OnInit();
        protected abstract void OnUninit();
        #endregion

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

        /// <summary>
        /// Any logic type other than And or Or fails.
        /// </summary>
        public bool CanTrigger(MSceneTriggerArgs args)
        {
            switch (_data.ConditionLogicType)
            {
                // 与关系
                case SceneTriggerConditionLogicType.And:
                    return CanTriggerLogicAnd(args);
                // 或关系
                case SceneTriggerConditionLogicType.Or:
                    return CanTriggerLogicOr(args);
            }

            return false;
        }

        /// <summary>
        /// Stops at the first failing condition, so later conditions aren't evaluated, and an empty
        /// list passes. For example, [true, false, true] stops at index 1 and returns false.
        /// </summary>
        bool CanTriggerLogicAnd(MSceneTriggerArgs args)
        {
            for (int i = 0, count = _conditionList.Count; i < count; ++i)
            {
                if (!_conditionList[i].CanTrigger(args))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Stops at the first passing condition, and an empty list fails. For example, [false,
        /// true, false] returns true at index 1.
        /// </summary>
        bool CanTriggerLogicOr(MSceneTriggerArgs args)
        {
            for (int i = 0, count = _conditionList.Count; i < count; ++i)
            {
                if (_conditionList[i].CanTrigger(args))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The timing type is written into the args before the conditions run, so conditions and
        /// the trigger can both read it.
        /// </summary>
        public bool OnTrigger(MSceneTriggerArgs args)
        {
            args.timingType = _data.TimingType;
            if (CanTrigger(args))
            {
                return _trigger.OnTrigger(args);
            }
            return false;
        }

        
        public void Init(MSceneTrigger trigger, MCSceneTriggerTimingData data)
        {
            _trigger = trigger;
            _data = data;
            // Conditions for which Create returns null are left out, so they neither pass nor
            // block the trigger.
            for (int i = 0, count = data.Conditions.Count; i < count; ++i)
            {
                MSceneTriggerCondition state = MSceneTriggerCondition.Create(trigger, data.Conditions[i]);
                if (state != null)
                {
                    _conditionList.Add(state);
                }
            }

            OnInit();
        }

        /// <summary>
        /// Returns null when the timing type is unregistered or its creator returns null; any
        /// timing returned is already initialised.
        /// </summary>
        public static MSceneTriggerTiming Create(MSceneTrigger trigger, MCSceneTriggerTimingData data)
        {
            Func<MSceneTriggerTiming> pfCreator;
            if (!MSceneTriggerSetting.TimingFactory.TryGetValue(data.TimingType, out pfCreator))
            {
                return null;
            }
            MSceneTriggerTiming state = pfCreator();
            if (state != null)
            {
                state.Init(trigger, data);
                return state;
            }
            return null;
        }
    }
}
