/*
 * Receiving the ask-follow notification does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_AskFollowNtf
    {
        static public void Process(PtcM2C_AskFollowNtf roPtc)
        {
        }
    }
}
