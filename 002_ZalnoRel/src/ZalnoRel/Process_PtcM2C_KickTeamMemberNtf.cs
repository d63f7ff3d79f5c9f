/*
 * Treats a kick the same as a leave: the kicked uid goes to the player info's leave-team update.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_KickTeamMemberNtf
    {
        static public void Process(PtcM2C_KickTeamMemberNtf roPtc)
        {

            MPlayerInfo.singleton.UpdateLeaveTeam(roPtc.Data.Uid);
        }
    }
}
