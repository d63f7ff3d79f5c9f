/*
 * Receiving the begin-follow notification does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_BeginFollowNtf
    {
        static public void Process(PtcM2C_BeginFollowNtf roPtc)
        {
        }
    }
}
