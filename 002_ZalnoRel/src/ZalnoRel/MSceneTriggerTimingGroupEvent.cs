/*
 * Timing that listens on the trigger's group instead of a single object. The event type is the
 * start of the group event range plus the configured timing type's integer value, so each timing
 * type maps to its own group event. OnStart and OnStop compute the same value, which is what lets
 * the removal match.
 */
using ROGameLibs;

namespace ZalnoRel
{
    //场景组内事件交互
    public class MSceneTriggerTimingGroupEvent : MSceneTriggerTiming
    {
        public MSceneTriggerTimingGroupEvent()
        {
            _onReceiveEvent = new MEventHandler(onReceiveEvent);
        }

        public override void Recycle()
        {
            MoonCommonLib.MActionObjectPool<MSceneTriggerTimingGroupEvent>.Release(this);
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
            // The offset is computed in ROSceneTriggerGroupEventType, then cast to MEventType.
            _trigger.group.AddEventListener((MEventType)(ROSceneTriggerGroupEventType.ROSceneTriggerGroupEventType_Min + (int)_data.TimingType), _onReceiveEvent);
        }

        protected override void OnStop()
        {
            _trigger.group.RemoveEventListener((MEventType)(ROSceneTriggerGroupEventType.ROSceneTriggerGroupEventType_Min+(int)_data.TimingType), _onReceiveEvent);
        }

        void onReceiveEvent(IEventArg e)
        {
            // A group event whose arg is not MSceneTriggerArgs is forwarded as null.
            OnTrigger(e as MSceneTriggerArgs);
        }

        private MEventHandler _onReceiveEvent = null;
    }
}
