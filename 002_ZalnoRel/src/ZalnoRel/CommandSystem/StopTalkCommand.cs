/*
 * Ends a talk through the static StopTalk, which any command can call. StopTalk calls
 * MPlayerInfo.FocusToMyPlayer and then sends ENUM_COMMAND_STOP_TLAK to Lua with the given command.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class StopTalkCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            StopTalk(this);
        }

        public static void StopTalk(BaseCommand command)
        {
            IMLua luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            MPlayerInfo.singleton.FocusToMyPlayer();
            luaEngine.SendMessageToLua<BaseCommand>("ENUM_COMMAND_STOP_TLAK", command);
        }
    }

}
