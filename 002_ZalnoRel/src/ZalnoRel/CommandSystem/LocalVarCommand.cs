/*
 * Stores a name/value pair as a constant of the current block via AddBlockConst, only when exactly
 * two arguments are given, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("变量名", typeof(string))]//param  0
    [CommandArgsAttribute("变量值", typeof(string), 1)]//param  1
    public class LocalVarCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            if (Args.Count == 2)
            {
                Block.AddBlockConst(Args[0].Value,Args[1].Value);
            }

            FinishCommand();
        }
    }
}
