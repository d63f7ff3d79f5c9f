/*
 * Holds the reply and timeout callbacks for the use-item request; neither reads its arguments.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_UseItem
    {
        public static void OnReply(TALNEVEX.UseItemArg oArg, TALNEVEX.UseItemRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.UseItemArg oArg)
        {
        }
    }
}
