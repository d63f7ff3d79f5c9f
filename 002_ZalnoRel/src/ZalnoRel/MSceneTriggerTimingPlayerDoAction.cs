/*
 * Timing that fires when the player performs one specific action. While started it listens to the
 * global player-action event and triggers only when the event's action table id equals the one in
 * ClientPlayerDoActionData. Start, stop, and every received event are written to the error log as
 * trace lines.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MSceneTriggerTimingPlayerDoAction : MSceneTriggerTiming
    {
        private MEventHandler _onPlayerDoAction;

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerTimingPlayerDoAction>.Release(this);
        }

        public MSceneTriggerTimingPlayerDoAction()
        {
            _onPlayerDoAction = new MEventHandler(OnPlayerDoAction);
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
            MSingleton<MDebug>.singleton.AddErrorLog("Init MSceneTriggerTimingPlayerDoAction");
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_PlayerDoAction, _onPlayerDoAction);
        }

        protected override void OnStop()
        {
            MSingleton<MDebug>.singleton.AddErrorLog("Uninit MSceneTriggerTimingPlayerDoAction");
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_PlayerDoAction, _onPlayerDoAction);
        }

        void OnPlayerDoAction(IEventArg eventArg)
        {
            MSceneTriggerArgs newEventArg = eventArg as MSceneTriggerArgs;

            MSingleton<MDebug>.singleton.AddErrorLog($"args.playerDoActionArgs.actionTableID：{newEventArg.playerDoActionArgs.actionTableID}");
            // The event is global and carries every action, so actions with any other table id are
            // ignored here.
            if (_data.ClientPlayerDoActionData.ActionTableId == newEventArg.playerDoActionArgs.actionTableID)
                OnTrigger(newEventArg);
        }
    }
}
