/*
 * Handles the battle-vehicle request. Only a successful reply confirms the local mount or dismount
 * choice. Every reply and every timeout calls the player's server callback, which is skipped if
 * the manager or player is null.
 */
using TALNEVEX;

namespace ZalnoRel
{
    class Process_RpcC2G_TakeBattleVehicle
    {
        public static void OnReply(TakeBattleVehicleArg oArg, TakeBattleVehicleRes oRes)
        {
            if (oRes.Result == ErrorCode.ErrSuccess)
            {
                MBattleVehicleComponent.ConfirmLocalMountRequest(oArg.IsGetOn);
            }
            MEntityMgr.singleton?.PlayerEntity?.ServerCallBack();
        }

        public static void OnTimeout(TakeBattleVehicleArg oArg)
        {
            MEntityMgr.singleton?.PlayerEntity?.ServerCallBack();
        }
    }
}
