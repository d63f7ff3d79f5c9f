// Stand-in for BehaviorDesigner's TaskStatus (BehaviorDesigner.Runtime.Tasks).
namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus { Inactive, Failure, Success, Running }
}
