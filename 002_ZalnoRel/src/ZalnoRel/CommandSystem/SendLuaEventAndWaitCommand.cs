/*
 * Sends the event named by the first argument to Lua together with this command and the full
 * argument list. Unlike SendLuaEventCommand, it does not finish itself.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("事件名", typeof(string))]//param 0
    public class SendLuaEventAndWaitCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            luaEngine.SendMessageToLua<SendLuaEventAndWaitCommand, System.Collections.Generic.List<BaseArg>>(Args[0].Value, this, Args);
        }
    }
}
