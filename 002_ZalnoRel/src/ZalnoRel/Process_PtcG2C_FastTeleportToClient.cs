/*
 * Answers the server's fast-teleport packet by sending the instance from GetInstance back with
 * Enable set to false; the incoming packet's contents are not read.
 */
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
    internal class Process_PtcG2C_FastTeleportToClient
    {
        public static void Process(PtcG2C_FastTeleportToClient roPtc)
        {
            PtcC2G_FastTeleportToServer ptcC2G_FastTeleportToServer = PtcC2G_FastTeleportToServer.GetInstance();
            ptcC2G_FastTeleportToServer.Data.Enable = false;
            MSingleton<MNetClient>.singleton.Send(ptcC2G_FastTeleportToServer);
        }
    }
}
