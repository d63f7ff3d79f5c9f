/*
 * Receiving the create-team notification does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_CreateTeamNtf
    {
        static public void Process(PtcM2C_CreateTeamNtf roPtc)
        {
        }
    }
}
