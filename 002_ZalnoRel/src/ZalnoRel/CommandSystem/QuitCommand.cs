/*
 * Ends the running block by calling Block.Quit(true) after the base handler.
 */
namespace ZalnoRel.CommandSystem
{
    public class QuitCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            Block.Quit(true);
        }
    }
}
