/*
 * Both outcomes of the task-track dungeon call are ignored, and neither changes client state.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2G_TaskTrackGotoDungeon
    {
        public static void OnReply(TaskTrackGotoDungeonArg oArg, TaskTrackGotoDungeonRes oRes)
        {
        }
        public static void OnTimeout(TaskTrackGotoDungeonArg oArg)
        {
        }
    }
}
