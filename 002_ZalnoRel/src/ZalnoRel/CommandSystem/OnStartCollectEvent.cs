/*
 * Forwards the player-start-collect global event as ON_START_COLLECT, passing its int argument as
 * CollectId.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public class OnStartCollectEvent : BaseEvent
    {
        public override string EventName => "ON_START_COLLECT";
        public override MEventType EvnetType => MEventType.MGlobalEvent_PlayerStartCollect;

        public override void SetArgs(IEventArg eventArg, Dictionary<string, object> args)
        {
            MCommonEventArgs<int> arg = eventArg as MCommonEventArgs<int>;
            // A wrong argument type stores null rather than failing.
            args.Add("CollectId", arg?.arg1);
        }
    }
}
