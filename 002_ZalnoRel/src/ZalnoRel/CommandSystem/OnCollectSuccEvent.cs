/*
 * Forwards the player-collect-success global event as ON_COLLECT_SUCC, passing its int argument as
 * CollectId.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public class OnCollectSuccEvent : BaseEvent
    {
        public override string EventName => "ON_COLLECT_SUCC";
        public override MEventType EvnetType => MEventType.MGlobalEvent_PlayerCollectSucc;

        public override void SetArgs(IEventArg eventArg, Dictionary<string, object> args)
        {
            MCommonEventArgs<int> arg = eventArg as MCommonEventArgs<int>;
            // A wrong argument type stores null rather than failing.
            args.Add("CollectId", arg?.arg1);
        }
    }
}
