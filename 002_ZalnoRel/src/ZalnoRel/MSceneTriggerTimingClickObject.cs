/*
 * Timing that fires the trigger when its scene trigger object is clicked. OnStart subscribes a
 * handler, built once in the constructor, to the click event for the object id in _data, and
 * OnStop removes it. Reusing that one delegate instance is what lets the removal match the earlier
 * add.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    //场景对象交互
    public class MSceneTriggerTimingClickObject : MSceneTriggerTiming
    {
        public MSceneTriggerTimingClickObject()
        {
            _onClickSceneObject = new MEventHandler(onClickSceneObject);
        }

        public override void Recycle()
        {
            MoonCommonLib.MActionObjectPool<MSceneTriggerTimingClickObject>.Release(this);
        }

        protected override void OnStart()
        {
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(_data.SceneTriggerObjId, MEventType.MEvent_ClickSceneObject, _onClickSceneObject);
        }

        void onClickSceneObject(IEventArg eventArg)
        {
            // The as-cast yields null when the event carries another arg type, and that null is
            // passed on to OnTrigger.
            MSceneTriggerArgs newEventArg = eventArg as MSceneTriggerArgs;
            OnTrigger(newEventArg);
        }

        protected override void OnStop()
        {
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(_data.SceneTriggerObjId, MEventType.MEvent_ClickSceneObject, _onClickSceneObject);
        }

        protected override bool OnInit()
        {
            return true;
        }

        protected override void OnUninit()
        {
        }

        private MEventHandler _onClickSceneObject;
    }
}
