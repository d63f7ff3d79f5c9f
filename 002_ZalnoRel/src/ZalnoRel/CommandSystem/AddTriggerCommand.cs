/*
 * Builds a TriggerData from four string arguments and registers it with CommandBlockTriggerManager
 * against the current block's data, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("触发器名", typeof(string))]//param  0
    [CommandArgsAttribute("事件名", typeof(string), 1)]//param  1
    [CommandArgsAttribute("条件", typeof(string), 2)]//param  2
    [CommandArgsAttribute("Tag名", typeof(string), 3)]//param  3
    public class AddTriggerCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();

            var trigger = new TriggerData();
            trigger.TriggerName = Args[0].Value;
            trigger.EventName = Args[1].Value;
            // Keeps a clone of the condition argument object, not its string; the as-cast gives
            // null if that argument is not a CommandBlockStringArg.
            trigger.ConditionArg = Args[2].Clone() as CommandBlockStringArg;
            trigger.ActionTag = Args[3].Value;
            CommandBlockTriggerManager.AddTrigger(trigger, Block.BlockData);
            
            

            FinishCommand();
        }
    }
}
