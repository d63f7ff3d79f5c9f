/*
 * Sends ENUM_COMMAND_START_TLAK to Lua with this command and the NPC id parsed from the first
 * argument. It does not call FinishCommand.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("npcid", typeof(int))]//param  0
    public class StartTalkCommand: BaseCommand
    {
        public override void HandleCommand()
        {
            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            luaEngine.SendMessageToLua<StartTalkCommand, int>("ENUM_COMMAND_START_TLAK", this, int.Parse(Args[0].Value));
        }
    }

}
