/*
 * Turns a scene-wide post effect on when the buff starts and off when it stops, by firing paired
 * global events. Start fires the enter event for the Soul or OldPhoto type and stores the matching
 * exit action. Any other type fires nothing and stores no exit.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    class MBuffEffectSceneEffect:MBuffEffect
    {
        private MBuffEffectSceneEffectParam param = null;
        /// <summary>
        /// The exit action to run on Stop; null when Start fired nothing.
        /// </summary>
        private Action OnStop = null;
        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            param = _data.BuffEffectParam as MBuffEffectSceneEffectParam;
            switch (param.sceneEffect)
            {
                case SceneChangeEffectType.SceneChangeEffectType_Soul:
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Enter_Soul_PostEffect);
                    OnStop = ExitSoul;
                    break;
                case SceneChangeEffectType.SceneChangeEffectType_OldPhoto:
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Enter_OldPhoto_PostEffect);
                    OnStop = ExitOldPhoto;
                    break;
            }
        }

        private void ExitSoul()
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Exit_Soul_PostEffect);

        }

        private void ExitOldPhoto()
        {
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Exit_OldPhoto_PostEffect);

        }

        public override void Stop()
        {
            if (OnStop != null)
            {
                OnStop();
                // Clearing it makes the exit event fire at most once per Start.
                OnStop = null;
            }

            param = null;
            base.Stop();
        }
    }
}
