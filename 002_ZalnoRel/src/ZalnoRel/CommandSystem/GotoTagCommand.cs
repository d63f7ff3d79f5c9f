/*
 * Jumps the block to the tag named by the first argument, without calling FinishCommand.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("Tag名",typeof(string))]//param  0
	public class GotoTagCommand: BaseCommand
    {
        public override void HandleCommand()
        {
            Block.GotoTag(Args[0].Value);
        }
    }
}
