/*
 * Runs the first argument as Lua source through DoString, passing "CommandScript" as the second
 * argument. It does not call FinishCommand.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{


	public class RunLuaCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));


            luaEngine.DoString(Args[0].Value, "CommandScript");

        }
    }

}
