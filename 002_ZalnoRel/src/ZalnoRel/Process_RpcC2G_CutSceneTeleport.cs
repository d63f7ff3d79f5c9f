/*
 * Both the reply and the timeout of the cut-scene teleport call are ignored, and neither changes
 * client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_CutSceneTeleport
    {
        public static void OnReply(CutSceneTeleportArg oArg, CutSceneTeleportRes oRes)
        {
        }
        public static void OnTimeout(CutSceneTeleportArg oArg)
        {
        }
    }
}
