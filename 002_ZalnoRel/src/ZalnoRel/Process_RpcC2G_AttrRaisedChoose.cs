/*
 * Receives AttrRaisedChoose replies and timeouts; neither handler takes any action.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_RpcC2G_AttrRaisedChoose
    {
        public static void OnReply(AttrRaisedArg oArg, AttrRaisedRes oRes)
        {
        }

        public static void OnTimeout(AttrRaisedArg oArg)
        {
        }
    }
}
