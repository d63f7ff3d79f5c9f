/*
 * Turns the base range check's enter, stay and leave callbacks into MEvent_EnterCollider,
 * MEvent_StayCollider and MEvent_ExitCollider events. Each event is fired through the scene
 * trigger module manager under the trigger's data id, with a pooled argument carrying the trigger
 * object.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerRangeClientColliderComponent : MSceneTriggerRangeCheckComponent
    {
        public override uint ID { get { return MUUID<MSceneTriggerRangeClientColliderComponent>.UUID; } }

        protected override void OnPlayerEnter()
        {
            MSceneTriggerArgs arg = MEventPool<MSceneTriggerArgs>.GetEvent();
            arg.triggerObject = Host.ToSceneTriggerObject;
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(Host.ToSceneTriggerObject.Data.Id, MEventType.MEvent_EnterCollider, arg);
        }

        /// <summary>
        /// Fires on every collider check while the player stays in range, including checks made
        /// during the base class's enter delay.
        /// </summary>
        protected override void OnPlayerStay()
        {
            MSceneTriggerArgs arg = MEventPool<MSceneTriggerArgs>.GetEvent();
            arg.triggerObject = Host.ToSceneTriggerObject;
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(Host.ToSceneTriggerObject.Data.Id, MEventType.MEvent_StayCollider, arg);
        }

        protected override void OnPlayerLeave()
        {
            MSceneTriggerArgs arg = MEventPool<MSceneTriggerArgs>.GetEvent();
            arg.triggerObject = Host.ToSceneTriggerObject;
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(Host.ToSceneTriggerObject.Data.Id, MEventType.MEvent_ExitCollider, arg);
        }
    }
}
