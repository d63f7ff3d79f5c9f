/*
 * Receiving the ask-take-vehicle packet does nothing, so client state stays unchanged.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_AskTakeVehicleNotify
    {
        static public void Process(PtcG2C_AskTakeVehicleNotify roPtc)
        {

        }
    }
}
