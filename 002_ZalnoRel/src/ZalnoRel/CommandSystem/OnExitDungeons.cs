/*
 * Forwards the exit-dungeons global event as ON_EXIT_DUNGEONS, passing the dungeon row's
 * DungeonsID and SceneID.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public class OnExitDungeons : BaseEvent
    {
        public override string EventName => "ON_EXIT_DUNGEONS";
        public override MEventType EvnetType => MEventType.MGlobalEvent_OnExitDungeons;

        public override void SetArgs(IEventArg eventArg, Dictionary<string, object> args)
        {
            MCommonEventArgs<DungeonsTable.RowData> arg = eventArg as MCommonEventArgs<DungeonsTable.RowData>;
            // The argument must be a DungeonsTable row event with a row set, since neither is
            // null-checked here.
            args.Add("DungeonsId", arg.arg1.DungeonsID);
            args.Add("SceneId", arg.arg1.SceneID);
        }
    }
}
