/*
 * Holds the reply and timeout callbacks for the single-cooking-start request; neither reads its
 * arguments.
 */
namespace ZalnoRel
{
    class Process_RpcC2G_SingleCookingStart
    {
        public static void OnReply(TALNEVEX.SingleCookingStartArg oArg, TALNEVEX.SingleCookingStartRes oRes)
        {
        }

        public static void OnTimeout(TALNEVEX.SingleCookingStartArg oArg)
        {
        }
    }
}
