/*
 * Adds the handler for the None run-results type, along with editor-side option records for the
 * lua, teleport door, position transfer and animation trigger results.
 * MSceneTriggerRunResultsNoneData is found through its attribute by the static constructor of
 * MSceneTriggerDataTool, which maps that type to a single instance.
 */
using System;
using PbLocal.Xml;
using UnityEngine;

namespace MEditor
{
    [MSceneTriggerRunResultsAttr(SceneTriggerRunResultsType.SceneTriggerRunResultsType_None)]
    class MSceneTriggerRunResultsNoneData : ISceneTriggerRunResultsData
    {
        /// <summary>
        /// Nothing is copied for the None type, so both arguments are left unchanged.
        /// </summary>
        void ISceneTriggerRunResultsData.Copy(MSceneTriggerRunResultsData srcData, MSceneTriggerRunResultsData dstData)
        {
        }

        string ISceneTriggerRunResultsData.GetName()
        {
            // Fixed display label for the None type.
            return "默认执行所有";
        }
    }

    /// <summary>
    /// Editor foldout flags for the lua result's string and int list parameters.
    /// </summary>
    [System.Serializable]
    public class MSceneTriggerResultLuaDataEx
    {
        [SerializeField]
        [System.ComponentModel.DefaultValue(false)]
        public bool stringParamFoldout = false;
        [SerializeField]
        [System.ComponentModel.DefaultValue(false)]
        public bool intParamListFoldout = false;
    }

    [System.Serializable]
    public class MSceneTriggerResultTeleportDoorDataEx
    {
        [SerializeField]
        [System.ComponentModel.DefaultValue(true)]
        public bool needShowMapName = true;
    }

    [System.Serializable]
    public class MSceneTriggerResultTransPositionDataEx
    {
        [SerializeField]
        [System.ComponentModel.DefaultValue(false)]
        public bool useCameraFadeInOut = false;
        [SerializeField]
        [System.ComponentModel.DefaultValue(false)]
        public bool needOuputToWorldMap = false;
    }

    [System.Serializable]
    public class MSceneTriggerResultAnimationDataEx
    {
        [SerializeField]
        [System.ComponentModel.DefaultValue(false)]
        public bool useMoveData = false;
    }
}
