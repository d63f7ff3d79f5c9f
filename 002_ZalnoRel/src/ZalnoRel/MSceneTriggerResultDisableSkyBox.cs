/*
 * Turns the skybox off by firing the global OpenSkyBox event for the Dungeon stage with isOpen set
 * to false, using a pooled event argument. It always reports success. The enable-skybox result
 * sends the same event with isOpen set to true.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultDisableSkyBox : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            MSkyboxEventArgs skyboxArg = MEventPool<MSkyboxEventArgs>.GetEvent();
            skyboxArg.stage = EMStage.Dungeon;
            skyboxArg.isOpen = false;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OpenSkyBox, skyboxArg);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultDisableSkyBox>.Release(this);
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
