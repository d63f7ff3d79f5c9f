/*
 * Holds the reply and timeout callbacks for the client login request; neither reads its arguments.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2T_ClientLoginRequest
    {
        public static void OnReply(TALNEVEX.LoginArg oArg, TALNEVEX.LoginRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.LoginArg oArg)
        {
        }
    }
}
