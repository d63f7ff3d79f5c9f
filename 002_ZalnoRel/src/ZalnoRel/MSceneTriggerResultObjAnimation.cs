/*
 * Fires a scene object animation event that carries the configured animation data, with the
 * trigger object as the event sender. It returns false without firing when the data is null.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultObjAnimation : MSceneTriggerResult
    {
        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultObjAnimation>.Release(this);
        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            PbLocal.MSceneTriggerResultObjAnimation data = _data.ObjAnimationData;
            if (data == null)
            {
                return false;
            }
            MObjAnimationEventArgs arg = MEventPool<MObjAnimationEventArgs>.GetEvent();
            arg.objAnimData = data;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SceneObjAnimation, args.triggerObject, arg);
            return true;
        }

        protected override void OnInit()
        {
        }

        protected override void OnUninit()
        {
        }

        protected override void OnStart()
        {
        }

        protected override void OnStop()
        {
        }
    }
}
