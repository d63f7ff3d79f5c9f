/*
 * Timing that fires the trigger when the collider-enter event is raised for its scene trigger
 * object. OnStart raises the object's enable counter, subscribes the handler built in the
 * constructor, and fires a sync event. OnStop lowers the counter, unsubscribes and syncs again, so
 * each start must pair with one stop to keep the counter balanced.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //场景对象交互
    public class MSceneTriggerTimingColliderEnter : MSceneTriggerTiming
    {
        public MSceneTriggerTimingColliderEnter()
        {
            _onEnterCollider = new MEventHandler(onEnterCollider);
        }

        public override void Recycle()
        {
            MoonCommonLib.MActionObjectPool<MSceneTriggerTimingColliderEnter>.Release(this);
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
            // The counter is raised by 1 before listening begins; the sync event fired afterwards
            // carries the new value to the object's listeners.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable, 1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(_data.SceneTriggerObjId, MEventType.MEvent_EnterCollider, _onEnterCollider);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId,MEventType.MEvent_SceneTriggerObjectSyncData,null);
        }

        protected override void OnStop()
        {
            // Subtracts exactly the 1 added in OnStart, so an OnStop without a matching OnStart
            // would push the counter below its earlier value.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable,-1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(_data.SceneTriggerObjId, MEventType.MEvent_EnterCollider, _onEnterCollider);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId,MEventType.MEvent_SceneTriggerObjectSyncData,null);
        }

        void onEnterCollider(IEventArg eventArg)
        {
            // The as-cast yields null for another arg type, and OnTrigger receives that null.
            MSceneTriggerArgs newEventArg = eventArg as MSceneTriggerArgs;
            OnTrigger(newEventArg);
        }

        MEventHandler _onEnterCollider;
    }
}
