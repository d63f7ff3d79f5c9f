/*
 * Loads a command script by passing "CommandScript/" plus the first argument and false to
 * CommandBlockDataUtil.AnalyzeCommandScript, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("Block位置", typeof(string))]//param  0
    public class InitBlockCommand :BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            CommandBlockDataUtil.AnalyzeCommandScript("CommandScript/" + Args[0].Value, false);

            FinishCommand();
        }
    }
}
