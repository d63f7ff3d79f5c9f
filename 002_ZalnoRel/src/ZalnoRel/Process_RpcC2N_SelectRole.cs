/*
 * Receives SelectRole replies and timeouts; neither handler takes any action.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_RpcC2N_SelectRole
    {
        public static void OnReply(SelectRoleArg oArg, SelectRoleRes oRes)
        {
        }

        public static void OnTimeout(SelectRoleArg oArg)
        {
        }
    }
}
