/*
 * Receiving the scene-influence update does nothing, so client state stays unchanged.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcM2C_SceneInfluenceUpdate
    {
        static public void Process(PtcM2C_SceneInfluenceUpdate roPtc)
        {
        }
    }
}
