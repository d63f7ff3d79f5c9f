/*
 * Forwards the damaged-by-player global event as ON_DAMAGED_BY_PLAYER, passing its ulong argument
 * as EnemyId.
 */
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    public class OnDamagedByPlayerEvent : BaseEvent
    {
        public override string EventName => "ON_DAMAGED_BY_PLAYER";
        public override MEventType EvnetType => MEventType.MGlobalEvent_DamagedByPlayer;

        public override void SetArgs(IEventArg eventArg, Dictionary<string, object> args)
        {
            MCommonEventArgs<ulong> arg = eventArg as MCommonEventArgs<ulong>;
            // A wrong argument type stores null rather than failing.
            args.Add("EnemyId", arg?.arg1);
        }
    }
}
