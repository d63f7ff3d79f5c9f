/*
 * Reads the arguments as condition/tag pairs and jumps to the tag of the first condition that
 * parses as true, with unparsable text counting as false. With no match it finishes.
 */
namespace ZalnoRel.CommandSystem
{
    public class ConditionCommand : BaseCommand
    {
        public override void HandleCommand()
        {
            for (var i=0;i<Args.Count ;i+=2)
            {
                if (!bool.TryParse(Args[i].Value, out var b))
                    b = false;

                if (b)
                {
                    Block.GotoTag(Args[i+1].Value);
                    return;
                }
               
            }

			FinishCommand ();
        }
    }
}
