/*
 * Both the reply and the timeout of the version test call are ignored, and neither changes client
 * state.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2V_RpcC2V_GetVersionTest
    {
        public static void OnReply(GetVersionArg oArg, GetVersionRes oRes)
        {
        }
        public static void OnTimeout(GetVersionArg oArg)
        {
        }
    }
}
