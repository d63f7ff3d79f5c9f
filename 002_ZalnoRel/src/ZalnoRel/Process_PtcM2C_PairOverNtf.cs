/*
 * Receiving the pair-over notification does nothing, so client state stays unchanged.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_PairOverNtf
    {
        static public void Process(PtcM2C_PairOverNtf roPtc)
        {
        }
    }
}
