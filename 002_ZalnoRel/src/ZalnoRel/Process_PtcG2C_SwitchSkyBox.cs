/*
 * Relays the server's sky box toggle in a pooled MToggleEventArgs through a global
 * MEvent_SpecialSkyColorChange event, with no entity attached.
 */
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
    internal class Process_PtcG2C_SwitchSkyBox
    {
        public static void Process(PtcG2C_SwitchSkyBox roPtc)
        {
            MToggleEventArgs @event = MEventPool<MToggleEventArgs>.GetEvent();
            @event.toggle = roPtc.Data.Toggle;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_SpecialSkyColorChange, @event);
        }
    }
}
