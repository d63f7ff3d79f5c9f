/*
 * Run-result mode that fires every configured result in one go. StartTrigger calls OnTrigger on
 * each entry of _resultList in list order and returns true only if all of them return true, or if
 * the list is empty. No state is kept between calls, so CanTrigger is always true and cancelling
 * has nothing to undo.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    internal class MSceneTriggerRunResultNone : MSceneTriggerRunResultBase
    {
        public override void CancelTrigger() { }

        public override bool CanTrigger(MSceneTriggerArgs args)
        {
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerRunResultNone>.Release(this);
        }

        public override bool StartTrigger(MSceneTriggerArgs args)
        {
            bool success = true;
            for(int i = 0, n = _resultList.Count; i < n; i++)
            {
                // &= does not short-circuit, so later results still run after one returns false.
                success &= _resultList[i].OnTrigger(args);
            }
            return success;
        }

        protected override void OnInit()
        {
        }

        protected override void OnUninit()
        {
        }
    }
}
