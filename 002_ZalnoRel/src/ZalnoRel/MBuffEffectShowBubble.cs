/*
 * Shows a chat bubble over the buffed entity while the buff runs. Start looks up the param text
 * through the Lua Lang function and fires a player chat event; Stop fires an event that clears the
 * bubble.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBuffEffectShowBubble : MBuffEffect
    {
        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff nowbuff)
        {
            base.Init(data, entity, nowbuff);
        }

        public override void Uninit()
        {
            base.Uninit();
        }

        public override void Start()
        {
            base.Start();
            MBuffEffectShowBubbleParam param = _data.BuffEffectParam as MBuffEffectShowBubbleParam;
            MHUDChatEventArgs args = MEventPool<MHUDChatEventArgs>.GetEvent();
            args.content = MGame.singleton.LuaEngine.InvokeFunc<string, string>("Lang", param.showBubbleData);
            // show_time is fixed at 10000 for every bubble, and Stop clears the bubble even if
            // that time has not run out.
            args.show_time = 10000;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_PlayerChat, _entity, args);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }

        public override void Stop()
        {
            MHUDChatEventArgs args = MEventPool<MHUDChatEventArgs>.GetEvent();
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ClearChatBubble, _entity, args);
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }
    }
}
