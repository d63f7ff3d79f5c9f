/*
 * Records the captain id from the packet in the player info as the team's new captain.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_CaptainChangeNtf
    {
        static public void Process(PtcM2C_CaptainChangeNtf roPtc)
        {

            MPlayerInfo.singleton.SetCaptainId(roPtc.Data.CaptainId);
        }
    }
}
