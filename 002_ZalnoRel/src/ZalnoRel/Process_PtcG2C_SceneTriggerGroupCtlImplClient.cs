/*
 * Starts or stops a scene trigger group on server command, using the packet's group id and its
 * Enable flag to choose between the trigger manager's Start and Stop.
 */
using TALNEVEX;
using PbLocal;
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    internal class Process_PtcG2C_SceneTriggerGroupCtlImplClient
    {
        public static void Process(PtcG2C_SceneTriggerGroupCtlImplClient roPtc)
        {
            var data = roPtc.Data;
            MSceneTriggerGroup t = MSingleton<MSceneTriggerModuleMgr>.singleton.Get(data.GroupId);
            // An unknown group id is logged and ignored, so Start or Stop is called only for a
            // group the manager already holds.
            if (t == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Can't find TriggerGroup id = {0}", data.GroupId);
                return;
            }
            if (data.Enable)
            {
                MSingleton<MSceneTriggerModuleMgr>.singleton.Start(data.GroupId);
            }
            else
            {
                MSingleton<MSceneTriggerModuleMgr>.singleton.Stop(data.GroupId);
            }
        }
    }
}
