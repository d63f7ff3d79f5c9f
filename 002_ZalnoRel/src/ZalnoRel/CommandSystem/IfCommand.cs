/*
 * Branches the block on a boolean argument. A condition that parses as true goes to the second
 * argument's tag. Anything else, including unparsable text, goes to the third.
 */
namespace ZalnoRel.CommandSystem
{
    // <summary>
    // If 真指令 假指令
    // </summary>
    [CommandArgsAttribute("条件", typeof(bool))]//param  0
    [CommandArgsAttribute("真进路tag", typeof(string), 1)]//param  1
    [CommandArgsAttribute("假进路tag", typeof(string), 2)]//param  2
    public class IfCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            if (!bool.TryParse(Args[0].Value, out var b))
                b = false;

            var inStr = Args[1].Value;
            var falseStr = Args[2].Value;
            // No FinishCommand here; the GotoTag call is the only exit.
            if (b)
                Block.GotoTag(inStr);
            else
                Block.GotoTag(falseStr);
        }
    }
}
