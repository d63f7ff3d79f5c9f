/*
 * The task report reply and its timeout are both ignored, with no client state change.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_TaskReport
    {
        public static void OnReply(TaskReportArg oArg, TaskReportRes oRes)
        {
        }
        public static void OnTimeout(TaskReportArg oArg)
        {
        }
    }
}
