/*
 * Holds the reply and timeout callbacks for the single-cooking-finish request; neither reads its
 * arguments.
 */
namespace ZalnoRel
{
    class Process_RpcC2G_SingleCookingFinish
    {
        public static void OnReply(TALNEVEX.SingleCookingFinishArg oArg, TALNEVEX.SingleCookingFinishRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.SingleCookingFinishArg oArg)
        {
        }
    }
}
