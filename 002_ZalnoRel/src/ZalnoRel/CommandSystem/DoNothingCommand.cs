/*
 * A command that finishes as soon as it is handled, advancing its block.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    public class DoNothingCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            FinishCommand();
        }
    }
}
