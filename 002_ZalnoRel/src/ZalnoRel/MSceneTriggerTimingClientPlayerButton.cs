/*
 * Timing that fires when the client player's button is pressed for this trigger's object. While
 * started it listens to the global button event and keeps the object's enable counter raised by
 * one, firing a sync event after each change. OnStop lowers the counter, syncs, and then
 * unregisters. Each OnStart must be matched by one OnStop for the counter to come back to its
 * earlier value.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //场景对象交互
    public class MSceneTriggerTimingClientPlayerButton : MSceneTriggerTiming
    {
        private readonly MEventHandler _onClickClientPlayerButton;

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerTimingClientPlayerButton>.Release(this);
        }

        public MSceneTriggerTimingClientPlayerButton()
        {
            _onClickClientPlayerButton = new MEventHandler(OnClickClientPlayerButton);
        }

        protected override bool OnInit()
        {
            return true;
        }

        protected override void OnUninit()
        {
        }

        protected override void OnStart()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_ClickClientPlayerButton, _onClickClientPlayerButton);
            // A counter rather than a flag: each started timing on the object adds 1 and its
            // OnStop subtracts 1, so several timings can overlap.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable, 1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId, MEventType.MEvent_SceneTriggerObjectSyncData, null);
        }

        void OnClickClientPlayerButton(IEventArg eventArg)
        {
            MSceneTriggerArgs newEventArg = eventArg as MSceneTriggerArgs;
            // The event is global, so presses for other objects are filtered out by id; a null arg
            // compares unequal and is ignored.
            if(newEventArg?.triggerObject.Data.Id == _data.SceneTriggerObjId)
                OnTrigger(newEventArg);
        }

    protected override void OnStop()
        {
            // Mirrors OnStart: the counter is lowered and synced before the handler is removed.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable, -1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId, MEventType.MEvent_SceneTriggerObjectSyncData, null);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_ClickClientPlayerButton, _onClickClientPlayerButton);
        }
    }
}
