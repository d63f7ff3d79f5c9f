/*
 * Parses every argument, not just the first, as an integer NPC id, registers each with AddUsingNpc
 * for this block, then finishes.
 */
namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("npcid", typeof(int))]//param  0
    public class UseNpcCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            base.HandleCommand();
            foreach (var arg in Args)
            {
                var uid = int.Parse(arg.Value);
                CommandBlockManager.AddUsingNpc(Block, uid);
            }
            FinishCommand();
        }
    }
}
