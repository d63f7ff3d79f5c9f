/*
 * Compares the value argument with each match-list entry and, on the first equal string, jumps to
 * the tag at the same index. With no match it jumps to the optional fourth argument's tag, or
 * finishes if there is none.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("值表达式",typeof(string))]//param  0
    [CommandArgsAttribute("匹配列表", typeof(string), 1)]//param  1
    [CommandArgsAttribute("匹配进路", typeof(string), 2)]//param  2
    public class SwitchCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            var arg = Args[0].Value;
            var sArg = Args[1].Value.GetValue<System.Collections.Generic.List<string>>();
            var tagArg = Args[2].Value.GetValue<System.Collections.Generic.List<string>>();
            for (int i = 0; i < sArg.Count; ++i)
            {
                // Plain string equality, so "1" and "01" do not match.
                if (arg == sArg[i])
                {
                    Block.GotoTag(tagArg[i]);
                    return;
                }
            }
            if (Args.Count >= 4)
            {
                var defaultTag = Args[3].Value;
                Block.GotoTag(defaultTag);
            }
            else
            {
                FinishCommand();                
            }

        }
    }
}
