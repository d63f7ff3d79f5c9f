/*
 * Sequence variant that restarts instead of refusing: a start during a running sequence cancels
 * the current step and then begins again from the first result.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    internal class MSceneTriggerRunResultSequenceBreak : MSceneTriggerRunResultSequence
    {
        public override bool StartTrigger(MSceneTriggerArgs args)
        {
            if (IsInTrigger(args))
            {
                CancelTrigger();
            }

            return DoStartTrigger(args);
        }
    }

}
