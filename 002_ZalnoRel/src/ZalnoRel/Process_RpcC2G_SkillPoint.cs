/*
 * The skill point reply and its timeout are both ignored, with no client state change.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_SkillPoint
    {
        public static void OnReply(SkillPointArg oArg, SkillPointRes oRes)
        {
        }
        public static void OnTimeout(SkillPointArg oArg)
        {
        }
    }
}
