/*
 * Declares a delegate that builds an MAINodeBase from a protobuf message and a root node.
 */
using MoonCommonLib;
using Google.Protobuf;

namespace ZalnoRel
{
    public delegate MAINodeBase AINodeCreateFunction(IMessage PbData, MAIRootNode rootNode);
}
