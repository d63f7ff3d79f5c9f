/*
 * The skill slot reply and its timeout are both ignored, changing nothing.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_SkillSlot
    {
        public static void OnReply(SkillSlotArg oArg, SkillSlotRes oRes)
        {
        }
        public static void OnTimeout(SkillSlotArg oArg)
        {
        }
    }
}
