/*
 * Receiving the new-invitation notification does nothing, so client state stays unchanged.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_NewTeamInvatationNtf
    {
        static public void Process(PtcM2C_NewTeamInvatationNtf roPtc)
        {
        }
    }
}
