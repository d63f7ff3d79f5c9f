/*
 * The give-up-task reply and its timeout are both ignored, changing no client state.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_TaskGiveup
    {
        public static void OnReply(TaskGiveupArg oArg, TaskGiveupRes oRes)
        {
        }
        public static void OnTimeout(TaskGiveupArg oArg)
        {
        }
    }
}
