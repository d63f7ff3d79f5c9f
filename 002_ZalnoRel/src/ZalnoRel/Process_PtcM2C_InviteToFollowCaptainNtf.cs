/*
 * Receiving the follow-captain invitation does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_InviteToFollowCaptainNtf
    {
        static public void Process(PtcM2C_InviteToFollowCaptainNtf roPtc)
        {
        }
    }
}
