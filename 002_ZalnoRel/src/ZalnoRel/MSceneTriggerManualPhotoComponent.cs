/*
 * A photo trigger button. A click asks Lua to open the photograph UI. A photo that finishes while
 * the player is in range reports entry into this trigger object over the network.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerManualPhotoComponent : MSceneTriggerPlayerButtonComponent
    {
        public override uint ID => MUUID<MSceneTriggerManualPhotoComponent>.UUID;
        private MEventHandler _onPhotoFinish = null;

        public MSceneTriggerManualPhotoComponent()
        {
            _onPhotoFinish = new MEventHandler(OnPhotoFinished);
        }

        #region Override
        protected override void OnClick()
        {
            IMLua inst = MSingleton<MGame>.singleton.LuaEngine;
            // Without a Lua engine the click is ignored.
            if (inst == null)
                return;

            inst.SendMessageToLua("ENUM_UI_SHOW_PHOTOGRAPH");
        }

        protected override void OnPlayerEnter()
        {
            base.OnPlayerEnter();
            // Registered on enter and removed on leave, so only photos that finish while the
            // player is in range are handled.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onPhotoFinish);
        }

        protected override void OnPlayerLeave()
        {
            base.OnPlayerLeave();
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onPhotoFinish);
        }

        private void OnPhotoFinished(IEventArg e)
        {
            // Player movement is refreshed before the request carrying this host's UID is sent.
            MSingleton<MEntityMgr>.singleton.PlayerEntity?.UpdateMove();

            RpcC2G_EnterSceneTriggerObject req = RpcC2G_EnterSceneTriggerObject.GetInstance();
            req.oArg.TriggerObjectUuid = Host.UID;
            MSingleton<MNetClient>.singleton.Send(req);
        }
        #endregion
    }
}
