/*
 * The MVP rank reply and its timeout are both ignored, with no client state change.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2M_GetMVPRankInfo
    {
        public static void OnReply(GetMVPRankInfoArg oArg, GetMVPRankInfoRes oRes)
        {
        }
        public static void OnTimeout(GetMVPRankInfoArg oArg)
        {
        }
    }
}
