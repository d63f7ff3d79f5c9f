/*
 * Handles the reply to entering a scene wall. A failed result shows its error code name as a tip
 * and stops there. On success, the wall trigger is looked up by the request's wall uuid. If it
 * exists, the light-distorted event fires on it without args.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_EnterSceneWall
    {
        public static void OnReply(EnterSceneWallArg oArg, EnterSceneWallRes oRes)
        {
            if(oRes.Result != ErrorCode.ErrSuccess)
            {
                MTipsUtils.ShowErrorCode(oRes.Result.ToString());
                return;
            }

            MSceneWallTrigger wallTrigger = MSceneWallTriggerMgr.singleton.GetDynamicWallTrigger(oArg.WallUuid);

            if (wallTrigger != null)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Light_Distorted_Rpc, wallTrigger, null);
            }
        }
        public static void OnTimeout(EnterSceneWallArg oArg)
        {
        }
    }
}
