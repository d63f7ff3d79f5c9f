/*
 * Passes the uid of the member who left to the player info's leave-team update.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_LeaveTeamNtf
    {
        static public void Process(PtcM2C_LeaveTeamNtf roPtc)
        {

            MPlayerInfo.singleton.UpdateLeaveTeam(roPtc.Data.Uid);
        }
    }
}
