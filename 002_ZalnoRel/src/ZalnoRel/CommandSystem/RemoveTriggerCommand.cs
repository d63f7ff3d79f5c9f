/*
 * Removes the trigger named by the first argument from CommandBlockTriggerManager, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("触发器名", typeof(string))]//param  0
    public class RemoveTriggerCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            CommandBlockTriggerManager.RemoveTrigger(Args[0].Value);

            FinishCommand();
        }
    }
}
