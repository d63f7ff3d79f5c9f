/*
 * Both the reply and the timeout of entering a trigger object are ignored, and neither changes
 * client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_EnterSceneTriggerObject
    {
        public static void OnReply(EnterSceneTriggerObjectArg oArg, EnterSceneTriggerObjectRes oRes)
        {
        }
        public static void OnTimeout(EnterSceneTriggerObjectArg oArg)
        {
        }
    }
}
