/*
 * Both the reply and the timeout of riding a common vehicle are ignored, and neither changes
 * client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_RideCommonVehicle
    {
        public static void OnReply(RideCommonVehicleArg oArg, RideCommonVehicleRes oRes)
        {
        }
        public static void OnTimeout(RideCommonVehicleArg oArg)
        {
        }
    }
}
