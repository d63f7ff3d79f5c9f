/*
 * Handles a trigger reset notification by checking it against the current scene. A reset aimed at
 * another scene is not applied. One with no group or object ids resets the whole scene through a
 * global event. One that lists ids is passed to the trigger module manager's Reset.
 */
using TALNEVEX;
using PbLocal;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class Process_PtcG2C_TriggerResetNtf
    {
        public enum TriggerResetType
        {
            None,
            Scene,
            Direct
        }

        public static void Process(PtcG2C_TriggerResetNtf roPtc)
        {
            OnTriggerResetNtf(roPtc.Data);
        }

        public static void OnTriggerResetNtf(TriggerResetInfo info)
        {
            var type = CheckTriggerResetType(info);
            switch (type)
            {
                case TriggerResetType.Scene:
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_TriggerSceneReset);
                    break;
                case TriggerResetType.Direct:
                    MSingleton<MSceneTriggerModuleMgr>.singleton.Reset(info);
                    break;
                default:
                    MSingleton<MDebug>.singleton.AddErrorLog("type:{0} could not be process.", type.ToString());
                    break;
            }
        }

        /// <summary>
        /// For example, the current SceneID with empty Groupids and Objectids gives Scene. The same
        /// scene with one group id gives Direct. Any other scene id gives None, which is only
        /// logged.
        /// </summary>
        private static TriggerResetType CheckTriggerResetType(TriggerResetInfo info)
        {
            if (info.Sceneid == MSingleton<MScene>.singleton.SceneID)
            {
                if (info.Groupids.Count == 0 && info.Objectids.Count == 0)
                    return TriggerResetType.Scene;
                return TriggerResetType.Direct;
            }
            return TriggerResetType.None;
        }
    }
}
