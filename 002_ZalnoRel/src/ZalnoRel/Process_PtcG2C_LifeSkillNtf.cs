/*
 * Applies each life-skill entry in the notification to the player info, one refresh per entry in
 * packet order. An empty list changes nothing.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_LifeSkillNtf
    {
        static public void Process(PtcG2C_LifeSkillNtf roPtc)
        {
            int len = roPtc.Data.Info.Count;
            for (int i = 0; i < len; i++)
            {
                MPlayerInfo.singleton.RefreshLifeSkillInfo(roPtc.Data.Info[i]);
            }
        }
    }
}
