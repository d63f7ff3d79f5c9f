/*
 * Forwards the NPC-create global event as ON_NPC_CREATE, passing its int argument as NPCId.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public class OnNpcCreateEvent : BaseEvent
    {
        public override string EventName => "ON_NPC_CREATE";
        public override MEventType EvnetType => MEventType.MGlobalEvent_NpcCreate;

        public override void SetArgs(IEventArg eventArg, Dictionary<string, object> args)
        {
            MCommonEventArgs<int> arg = eventArg as MCommonEventArgs<int>;
            // A wrong argument type stores null rather than failing.
            args.Add("NPCId", arg?.arg1);
        }
    }
}
