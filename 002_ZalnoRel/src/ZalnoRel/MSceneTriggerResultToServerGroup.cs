/*
 * Sends the server a packet with the configured trigger group id and the trigger object's id, then
 * reports success without waiting for a reply.
 */
using MoonCommonLib;
using UnityEngine;
using ZalnoRel.MLocalData;
using TALNEVEX;

namespace ZalnoRel
{
    public class MSceneTriggerResultToServerGroup : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            PtcC2G_TriggerResultToServerGroup oPtPack = PtcC2G_TriggerResultToServerGroup.GetInstance();
            oPtPack.Data.TriggerGroupId = _data.TriggerServerGroupInfo.GroupId;
            // -1 marks that no trigger object was present and is overwritten when the args carry
            // one. The packet comes from GetInstance, so both fields are set again on every send.
            oPtPack.Data.SceneTriggerObjId = -1;
            if(args.triggerObject != null)
            {
                oPtPack.Data.SceneTriggerObjId = args.triggerObject.Id;
            }
            MSingleton<MNetClient>.singleton.Send(oPtPack);
            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultToServerGroup>.Release(this);
        }

        protected override void OnInit()
        {

        }

        protected override void OnUninit()
        {

        }

        protected override void OnStart()
        {

        }

        protected override void OnStop()
        {

        }
    }
}
