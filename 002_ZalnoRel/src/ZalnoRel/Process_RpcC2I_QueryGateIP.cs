/*
 * Holds the reply and timeout callbacks for the gate-query request; neither reads its arguments.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2I_QueryGateIP
    {
        public static void OnReply(TALNEVEX.QueryGateArg oArg, TALNEVEX.QueryGateRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.QueryGateArg oArg)
        {
        }
    }
}
