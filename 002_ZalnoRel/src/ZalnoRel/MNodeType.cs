/*
 * Node kinds numbered 0 to 6, with kNodeTypeNone as the zero default.
 */
namespace ZalnoRel
{
    public enum MNodeType
    {
        kNodeTypeNone,
        kNodeTypeBase,
        kNodeTypeLogic,
        kNodeTypeRoot,
        kNodeTypeAction,
        kNodeTypeCondition,
        kNodeTypeDecoration
    }
}
