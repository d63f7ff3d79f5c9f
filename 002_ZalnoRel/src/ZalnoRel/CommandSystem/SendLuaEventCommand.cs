/*
 * Sends the event named by the first argument to Lua with this command and the full argument list,
 * then finishes at once.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("事件名", typeof(string))]//param  0
	public class SendLuaEventCommand : BaseCommand
	{
		public override void HandleCommand()
		{
		    var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
		    luaEngine.SendMessageToLua<SendLuaEventCommand, System.Collections.Generic.List<BaseArg>>(Args[0].Value, this, Args);
		    FinishCommand();
		}
	}

}
