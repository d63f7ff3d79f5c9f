/*
 * Holds the reply and timeout callbacks for the pick-up-item request; neither reads its arguments.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_PickUpItem
    {
        public static void OnReply(TALNEVEX.PickUpItemArg oArg, TALNEVEX.PickUpItemRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.PickUpItemArg oArg)
        {
        }
    }
}
