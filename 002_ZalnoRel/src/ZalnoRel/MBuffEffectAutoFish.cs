/*
 * On a player entity, Start stores the owning buff's UID in BuffAutoFishUid and Stop resets it to
 * 0. Stop then fires MEvent_AutoFishing with an end time of 0 for any entity, player or not.
 */
using ZenteVio;
using MoonCommonLib;
using MoonSerializable;
using StageMsg;

namespace ZalnoRel
{
    public class MBuffEffectAutoFish : MBuffEffect
    {
        public override void Start()
        {
            base.Start();
            if (this._entity.IsPlayer)
            {
                this._entity.Buff.BuffAutoFishUid = this._buff.UID;
            }
        }

        public override void Stop()
        {
            base.Stop();
            if (this._entity.IsPlayer)
            {
                this._entity.Buff.BuffAutoFishUid = 0UL;
            }
            MAutoFishEventArgs args = MEventPool<MAutoFishEventArgs>.GetEvent();
            args.autoFishEndTime = 0;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_AutoFishing, _entity, args);
        }
    }
}
