/*
 * Applies a fog setting when the player enters a fog trigger. Init fails when the wall data has no
 * FogData. Otherwise it keeps that data, and each entry copies FogParameter into both the cloud
 * and fog vectors of MEnvorimentSetting and applies them. Leaving changes nothing, so the setting
 * stays until another trigger replaces it.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerFog : IMSceneTrigger
    {
        private MSceneWallTrigger _triggerBase;
        private PbLocal.MSceneFogData _data;

        public PbLocal.SceneWallType ClassType{
            get { return PbLocal.SceneWallType.FogTrigger; }
        }

        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            if (wallData.FogData == null)
            {
                // Returns false without storing the trigger, so a failed Init leaves both fields
                // null.
                return false;
            }
            _triggerBase = triggerBase;
            _data = wallData.FogData;
            return true;
        }

        public void Uninit()
        {
            _triggerBase = null;
            _data = null;
        }

        public void Refresh()
        {
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
        {
            // The same four components are used for both cloud and fog, for example (1, 2, 0.5,
            // 0.1) for both.
            Vector4 v = new Vector4(_data.FogParameter.X, _data.FogParameter.Y, _data.FogParameter.Z, _data.FogParameter.W);
            MEnvorimentSetting.Instance.cloudST = v;
            MEnvorimentSetting.Instance.fogST = v;
            MEnvorimentSetting.Instance.ApplyCloudST();
            MEnvorimentSetting.Instance.ApplyFogST();
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
        {
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            // Builds a new MSceneFogData that holds only FogParameter.
            _triggerBase.SceneWallData.FogData = new PbLocal.MSceneFogData();
            _triggerBase.SceneWallData.FogData.FogParameter = data.FogData.FogParameter;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            // The target gets a new MSceneFogData with only the parameter copied.
            data.FogData = new PbLocal.MSceneFogData();
            data.FogData.FogParameter = _triggerBase.SceneWallData.FogData.FogParameter;
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }
    }
}
