/*
 * A button trigger whose click fires the global MEvent_ClickClientPlayerButton event with pooled
 * args carrying this trigger object, and leaves the response to its listeners.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 触发者是其他角色的角色触发器组件
    /// </summary>
    public class MSceneTriggerClientPlayerButtonComponent : MSceneTriggerPlayerButtonComponent
    {
        public override uint ID => MUUID<MSceneTriggerClientPlayerButtonComponent>.UUID;

        protected override void OnClick()
        {
            MSceneTriggerArgs args = MEventPool<MSceneTriggerArgs>.GetEvent();
            args.triggerObject = Host.ToSceneTriggerObject;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_ClickClientPlayerButton, args);
        }
    }
}
