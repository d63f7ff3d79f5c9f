/*
 * Command type whose HandleCommand takes no action and calls neither the base method nor
 * FinishCommand.
 */
namespace ZalnoRel.CommandSystem
{
    public class SendCSEventCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            
        }
    }
}
