using MoonCommonLib;
using Google.Protobuf;

namespace ZalnoRel
{
    /// <summary>
    /// The members after CodeKey are implicit, so their numbers depend on the order.
    /// </summary>
    public enum CommentType : int
    {
        // #CodeKey do not conclude Codekey denoting character
        // # CommandScriptKey do conclude Codekey denoting character
        // #TableKey do not conclude Codekey denoting character
        CodeKey,
        CommandScriptKey,
        TableKey,
        UIKey,
        UnKnow,
        All,
    }
}
