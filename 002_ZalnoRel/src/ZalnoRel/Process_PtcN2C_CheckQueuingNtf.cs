/*
 * Handles the queuing-check notification; Process returns without reading the packet.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcN2C_CheckQueuingNtf
    {
        public static void Process(PtcN2C_CheckQueuingNtf roPtc)
        {
        }
    }
}
