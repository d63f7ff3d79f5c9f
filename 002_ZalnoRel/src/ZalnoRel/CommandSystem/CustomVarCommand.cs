/*
 * Adds a custom variable to the block from one comma-separated argument: the first piece is the
 * name, the second the value.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("变量值", typeof(string))]//param  0
    public class CustomVarCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            if (Args.Count >= 1)
            {
                var splits = Args[0].Value.Split(',');
                if (splits.Length == 0)
                    MDebug.singleton.AddErrorLog("CustomVarCommand 参数错误(不可能发生)");
                else
                {
                    // With no comma the value is string.Empty; e.g. "hp,5,x" adds hp with value
                    // "5" and drops "x".
                    Block.AddCustomVar(splits[0], splits.Length==1?string.Empty:splits[1]);
                }
            }

            FinishCommand();
        }
    }
}
