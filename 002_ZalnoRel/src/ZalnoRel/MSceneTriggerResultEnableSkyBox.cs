/*
 * Turns the skybox on by firing the global OpenSkyBox event for the Dungeon stage with isOpen set
 * to true, using a pooled argument, and always reports success. It mirrors the disable-skybox
 * result, which sends the same event with isOpen set to false.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerResultEnableSkyBox : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            MSkyboxEventArgs skyboxArg = MEventPool<MSkyboxEventArgs>.GetEvent();
            skyboxArg.stage = EMStage.Dungeon;
            skyboxArg.isOpen = true;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OpenSkyBox, skyboxArg);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultEnableSkyBox>.Release(this);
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
