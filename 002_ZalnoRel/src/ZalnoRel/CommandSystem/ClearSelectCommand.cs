/*
 * Asks Lua to clear the current selection, passing this command; HandleCommand does not call
 * FinishCommand here.
 */
using MoonCommonLib;


namespace ZalnoRel.CommandSystem
{
    public class ClearSelectCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            var _luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            _luaEngine.SendMessageToLua("ENUM_COMMAND_CLEAR_SELECT", this);
            
        }
    }
}
