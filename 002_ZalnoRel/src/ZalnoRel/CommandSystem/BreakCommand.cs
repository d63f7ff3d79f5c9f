/*
 * Ends the running block by calling Block.Quit(false) after the base handler.
 */
namespace ZalnoRel.CommandSystem
{
    public class BreakCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
			Block.Quit(false);
        }
    }
}
