/*
 * Sends the enter-trigger RPC with the host's UID once the base class reports the player entered,
 * after its delay and player-limit check, and does nothing when the player leaves.
 */
namespace ZalnoRel
{
    public class MSceneTriggerPlayerEnterComponent : MSceneTriggerRangeCheckComponent
    {
        public override uint ID { get { return MoonCommonLib.MUUID<MSceneTriggerPlayerEnterComponent>.UUID; } }

        protected override void OnPlayerEnter()
        {
            MoonCommonLib.MSingleton<MEntityMgr>.singleton.PlayerEntity?.UpdateMove();
            RpcC2G_EnterSceneTriggerObject rpc = RpcC2G_EnterSceneTriggerObject.GetInstance();
            rpc.oArg.TriggerObjectUuid = Host.UID;
            MoonCommonLib.MSingleton<MNetClient>.singleton.Send(rpc);
        }

        protected override void OnPlayerLeave()
        {

        }
    }
}
