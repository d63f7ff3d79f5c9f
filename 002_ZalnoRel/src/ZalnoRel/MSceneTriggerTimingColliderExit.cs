/*
 * Timing that fires the trigger when the collider-exit event is raised for its scene trigger
 * object. While started it keeps the object's enable counter raised by one and listens with a
 * handler created once in the constructor. Both OnStart and OnStop fire a sync event after
 * changing the counter, and every start must be paired with one stop.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    //场景对象交互
    public class MSceneTriggerTimingColliderExit : MSceneTriggerTiming
    {
        public MSceneTriggerTimingColliderExit()
        {
            _onExitCollider = new MEventHandler(onExitCollider);
        }

        public override void Recycle()
        {
            MoonCommonLib.MActionObjectPool<MSceneTriggerTimingColliderExit>.Release(this);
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
            // Adds 1 to the shared enable counter, so the exit timing counts alongside any other
            // started timing on the same object.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable, 1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(_data.SceneTriggerObjId, MEventType.MEvent_ExitCollider, _onExitCollider);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId,MEventType.MEvent_SceneTriggerObjectSyncData,null);
        }

        protected override void OnStop()
        {
            // Takes back the 1 added in OnStart, then removes the same delegate instance that
            // OnStart added.
            MSingleton<MSceneTriggerModuleMgr>.singleton.GetObjectParam(_data.SceneTriggerObjId).IncrValue(ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_Enable, -1);
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(_data.SceneTriggerObjId, MEventType.MEvent_ExitCollider, _onExitCollider);
            MSingleton<MSceneTriggerModuleMgr>.singleton.FireEvent(_data.SceneTriggerObjId,MEventType.MEvent_SceneTriggerObjectSyncData,null);
        }

        void onExitCollider(IEventArg eventArg)
        {
            // A non-matching arg type becomes null through the as-cast and is still forwarded to
            // OnTrigger.
            MSceneTriggerArgs newEventArg = eventArg as MSceneTriggerArgs;
            OnTrigger(newEventArg);
        }

        MEventHandler _onExitCollider;
    }
}
