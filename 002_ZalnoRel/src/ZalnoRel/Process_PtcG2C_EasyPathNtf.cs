/*
 * Handles the server's easy-path reply for the transfer in progress. A reply whose Sequence
 * differs from MTransferMgr's current Sequence is dropped. A non-zero Code is logged and cancels
 * the transfer. Otherwise a clone of the data is broadcast as the global MEvent_EasyPathServerInfo
 * event.
 */
using TALNEVEX;
using MoonCommonLib;
namespace ZalnoRel
{
    internal class Process_PtcG2C_EasyPathNtf
    {
        public static void Process(PtcG2C_EasyPathNtf roPtc)
        {
            if (roPtc.Data.Sequence != MSingleton<MTransferMgr>.singleton.Sequence)
            {
                return;
            }
            if (roPtc.Data.Code != 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("error:{0},sequence:{1}", roPtc.Data.Code.ToString(), roPtc.Data.Sequence);
                MSingleton<MTransferMgr>.singleton.Cancel();
                return;
            }
            EasyPathServerInfoEventArgs args = MEventPool<EasyPathServerInfoEventArgs>.GetEvent();
            args.easyPathData = roPtc.Data.Clone();
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EasyPathServerInfo, args);
        }
    }
}
