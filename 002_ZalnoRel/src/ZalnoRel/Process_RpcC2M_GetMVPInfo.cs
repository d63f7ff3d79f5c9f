/*
 * The MVP info reply and its timeout are both ignored, with no client state change.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2M_GetMVPInfo
    {
        public static void OnReply(GetMVPInfoArg oArg, GetMVPInfoRes oRes)
        {
        }
        public static void OnTimeout(GetMVPInfoArg oArg)
        {
        }
    }
}
