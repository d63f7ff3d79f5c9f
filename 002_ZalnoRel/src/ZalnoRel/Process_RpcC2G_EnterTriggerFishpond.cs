/*
 * Both the reply and the timeout of entering a fishpond trigger are ignored, and neither changes
 * client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_EnterTriggerFishpond
    {
         public static void OnReply(EnterTriggerFishpondArg oArg, EnterTriggerFishpondRes oRes)
        {
        }
         public static void OnTimeout(EnterTriggerFishpondArg oArg)
         {

         }
    }
}
