/*
 * Clears the local team info only when leaving succeeds. Any error, or a timeout, leaves the team
 * info as it was.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2M_LeaveTeam
    {
        public static void OnReply(LeaveTeamArg oArg, LeaveTeamRes oRes)
        {
            if (oRes.Error == ErrorCode.ErrSuccess)
            {
                MPlayerInfo.singleton.ClearTeamInfo();
            }
        }
        public static void OnTimeout(LeaveTeamArg oArg)
        {
        }
    }
}
