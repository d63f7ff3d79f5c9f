/*
 * Sets a name/value pair in the shared CommandBlockManager.GlobalVarDict, overwriting any existing
 * value for that name, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("变量名", typeof(string))]//param  0
    [CommandArgsAttribute("变量值", typeof(string), 1)]//param  1
    public class GlobalVarCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            // Only exactly two arguments are acted on; any other count finishes with no change.
            if (Args.Count == 2)
            {
                if (CommandBlockManager.GlobalVarDict.ContainsKey(Args[0].Value))
                    CommandBlockManager.GlobalVarDict[Args[0].Value] = Args[1].Value;
                else
                    CommandBlockManager.GlobalVarDict.Add(Args[0].Value, Args[1].Value);
               
            }

            FinishCommand();
        }
    }
}
