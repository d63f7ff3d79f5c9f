/*
 * Receiving the member-position packet does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_MemberPosNtf
    {
        static public void Process(PtcG2C_MemberPosNtf roPtc)
        {
        }
    }
}
