/*
 * Forwards a server fade request to the game camera as a fade event. The public helper can also be
 * called directly with fade data.
 */
using Google.Protobuf;
using UnityEngine;

namespace ZalnoRel
{
    class Process_PtcG2C_ScreenFadeInOutNotify
    {
        public static void Process(PtcG2C_ScreenFadeInOutNotify roPtc)
        {
            ScreenFadeInOutNotify(roPtc.Data);
        }

        public static void ScreenFadeInOutNotify(TALNEVEX.FadeInOutData data)
        {
            var args = MEventPool<MCameraFadeInOutEventArgs>.GetEvent();
            // A negative total time is clamped to 0, so -2 becomes 0. inTime and outTime are
            // passed through without clamping.
            args.playTime = Mathf.Max(data.Time, 0);
            args.inOut = data.InOut;
            args.inTime = data.InTime;
            args.outTime = data.OutTime;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CameraFadeInOut, MScene.singleton.GameCamera, args);
        }
    }
}
