/*
 * Base class for trigger conditions, built from a factory table keyed by the condition type.
 * Create looks up a constructor, then Init stores the owning trigger and the data and calls the
 * subclass's OnInit. CanTrigger turns the subclass's three-way result into a boolean, applying the
 * data's Opposite flag. Release calls OnUninit and then clears the references.
 */
using MoonCommonLib;
using PbLocal;

namespace ZalnoRel
{
    public abstract class MSceneTriggerCondition : IActionObjectPool
    {
        protected MSceneTrigger _trigger = null;
        protected PbLocal.MCSceneTriggerConditionData _data = null;

        public abstract void Recycle();
        /// <summary>
        /// Subclasses report Invalid when the condition cannot be judged; Failed and Success are
        /// real answers.
        /// </summary>
        public abstract ConditonResultType DoCanTrigger(MSceneTriggerArgs args);
        public abstract void OnInit();
        public abstract void OnUninit();

        public void Destory()
        {
        }

        public void Get()
        {
        }

        public void Release()
        {
            OnUninit();
            _data = null;
            _trigger = null;
        }

        public bool CanTrigger(MSceneTriggerArgs args)
        {
            // A released or uninitialised condition never passes.
            if (_data == null)
                return false;

            ConditonResultType result = DoCanTrigger(args);
            // Invalid always blocks the trigger and is not inverted by Opposite.
            if (ConditonResultType.Invalid == result)
                return false;

            // Opposite swaps the meaning: Failed passes and Success blocks.
            if (_data.Opposite)
                return ConditonResultType.Success != result;

            return ConditonResultType.Success == result;
        }

        public void Init(MSceneTrigger trigger, MCSceneTriggerConditionData data)
        {
            _trigger = trigger;
            _data = data;
            OnInit();
        }

        public static MSceneTriggerCondition Create(MSceneTrigger trigger, PbLocal.MCSceneTriggerConditionData data)
        {
            System.Func<MSceneTriggerCondition> clonePacketFunc;
            // A condition type with no registered factory yields null, and the caller has to
            // handle a missing condition.
            if (!MSceneTriggerSetting.ConditionFactory.TryGetValue(data.ConditionType, out clonePacketFunc))
            {
                return null;
            }

            MSceneTriggerCondition condition = clonePacketFunc();
            if (condition != null)
            {
                condition.Init(trigger, data);
                return condition;
            }
            return null;
        }

        public enum ConditonResultType
        {
            Invalid,
            Failed,
            Success,
        }
    }
}
