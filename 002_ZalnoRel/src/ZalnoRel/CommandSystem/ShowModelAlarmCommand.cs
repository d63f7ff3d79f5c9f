/*
 * Passes the whole argument list to the Lua function ShowAlarmByCommand in table
 * CommonUI.ModelAlarm, then finishes without waiting. The list holds model type, host id, content,
 * duration, and optional scale and offset.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("modelType", typeof(int))]
    [CommandArgsAttribute("hostId", typeof(int), 1)]
    [CommandArgsAttribute("content", typeof(string), 2, isMultiLine: true)]
    [CommandArgsAttribute("duration", typeof(float), 3)]
    [CommandArgsAttribute("scale", typeof(float),4, true)]
    [CommandArgsAttribute("offset", typeof(string), 5, true)]
    public class ShowModelAlarmCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            MGame.singleton.LuaEngine.CallTableFunc<System.Collections.Generic.List<BaseArg>>("CommonUI.ModelAlarm", "ShowAlarmByCommand", Args);
            FinishCommand();
        }
    }
}
