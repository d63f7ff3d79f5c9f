/*
 * Either outcome of the take-vehicle call, reply or timeout, just runs the player's server
 * callback. The result is not checked, and a null manager or player skips the call.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_TakeVehicle
    {
        public static void OnReply(TakeVehicleArg oArg, TakeVehicleRes oRes)
        {
            MEntityMgr.singleton?.PlayerEntity?.ServerCallBack();
        }

        public static void OnTimeout(TakeVehicleArg oArg)
        {
            MEntityMgr.singleton?.PlayerEntity?.ServerCallBack();
        }
    }
}
