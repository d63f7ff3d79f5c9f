/*
 * A parsed trigger line: name, event, condition argument and the tag to run.
 */
namespace ZalnoRel.CommandSystem
{
    public class TriggerData
    {
        public string TriggerName;
        public string EventName;
        public BaseArg ConditionArg;
        public string ActionTag;
    }
}
