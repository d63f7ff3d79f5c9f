/*
 * Replaces the local team info with the reply's team info, passing false as the second argument. A
 * timeout does nothing.
 */
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2M_GetTeamInfo
    {
        public static void OnReply(GetTeamInfoArg oArg, GetTeamInfoRes oRes)
        {
            MPlayerInfo.singleton.UpdateTeamInfo(oRes.TeamInfo, false);
        }
        public static void OnTimeout(GetTeamInfoArg oArg)
        {
        }
    }
}
