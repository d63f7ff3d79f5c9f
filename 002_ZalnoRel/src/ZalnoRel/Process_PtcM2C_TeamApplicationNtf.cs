/*
 * Receiving the team-application notification does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_TeamApplicationNtf
    {
        static public void Process(PtcM2C_TeamApplicationNtf roPtc)
        {
        }
    }
}
