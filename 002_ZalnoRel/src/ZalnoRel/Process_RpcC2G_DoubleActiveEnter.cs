/*
 * Both the reply and the timeout of entering a double action are ignored, and neither changes
 * client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_DoubleActiveEnter
    {
        public static void OnReply(DoubleActiveEnterArg oArg, DoubleActiveEnterRes oRes)
        {
        }
        public static void OnTimeout(DoubleActiveEnterArg oArg)
        {
        }
    }
}
