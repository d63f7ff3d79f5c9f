/*
 * Stops the guide by firing MEvent_StopGuide with the player entity as sender and no arguments,
 * and always reports success. The player is also the sender of the Guide event fired by the
 * enable-guide result.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MSceneTriggerResultDisableGuide : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopGuide, MSingleton<MEntityMgr>.singleton.PlayerEntity, null);
            return true;
        }

        public override void Recycle()
        {

        }

        protected override void OnInit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {
        }

        protected override void OnUninit()
        {

        }
    }
}
