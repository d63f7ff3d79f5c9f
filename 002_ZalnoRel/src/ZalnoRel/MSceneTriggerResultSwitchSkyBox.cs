/*
 * Toggles a special sky color by firing the global SpecialSkyColorChange event with the configured
 * Toggle value, using a pooled argument. It returns false without firing when the data or its
 * skybox section is null; otherwise it reports success.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultSwitchSkyBox : MSceneTriggerResult
    {
        public MSceneTriggerResultSwitchSkyBox()
        {

        }

        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            if(_data == null || _data.SwitchSkyBoxData == null)
            {
                return false;
            }
            MToggleEventArgs arg = MEventPool<MToggleEventArgs>.GetEvent();
            arg.toggle = _data.SwitchSkyBoxData.Toggle;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_SpecialSkyColorChange, arg);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultSwitchSkyBox>.Release(this);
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
