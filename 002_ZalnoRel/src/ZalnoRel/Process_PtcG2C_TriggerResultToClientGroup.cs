/*
 * Forwards a server trigger result to the matching scene trigger group as
 * MEvent_TriggerGroupEventFromServer, with timingType marking it as coming from the server.
 */
using TALNEVEX;
using PbLocal;
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    //触发器通知
    internal class Process_PtcG2C_TriggerResultToClientGroup
    {
        public static void Process(PtcG2C_TriggerResultToClientGroup roPtc)
        {
            OnReceiveData(roPtc.Data);
        }

        public static void OnReceiveData(SceneTriggerGroupInfo data)
        {
            // An unknown TriggerGroupId is skipped without any log or event.
            MSceneTriggerGroup g = MSingleton<MSceneTriggerModuleMgr>.singleton.Get(data.TriggerGroupId);
            if (g != null)
            {
                MSceneTriggerArgs e = MEventPool<MSceneTriggerArgs>.GetEvent();
                e.timingType = ClientSceneTriggerTimingType.CsttimingTypeFromServer;
                g.FireEvent(MEventType.MEvent_TriggerGroupEventFromServer, e);
            }
        }
    }
}
