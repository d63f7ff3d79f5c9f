/*
 * Splits the first argument on commas, trims each piece, and jumps the block to one chosen by
 * ArrayEx.GetRandomItem.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("tag列表", typeof(string), 0, false)] // param 0
    public class RandomSelectCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            
            var tags = Args[0].Value.SplitAndTrim(',');
            var tag = ArrayEx.GetRandomItem(tags);
            Block.GotoTag(tag);
        }
    }
}
