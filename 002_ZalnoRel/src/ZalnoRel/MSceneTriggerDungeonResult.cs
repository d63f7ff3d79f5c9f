/*
 * Places one effect for a dungeon-result wall. Init caches the wall's position and
 * DungeonWallFxId, and calls Refresh only in play mode, so nothing spawns in the editor. Refresh
 * logs an error when the id is 0. Otherwise it destroys any earlier effect and creates a new one
 * at the cached position, oriented from that position's Z value. CopyTo writes the id back only
 * when it is nonzero, and Uninit destroys the effect.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerDungeonResult : IMSceneTrigger
    {
        /// <summary>
        /// 0 means no effect is configured; Refresh reports it as an error.
        /// </summary>
        private int _dungeonWallFxId = 0;
        private int _fxId = -1;
        private Vector3 _fxPos = Vector3.zero;
        private MSceneWallTrigger _triggerBase;

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.DungeonResult; }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            // A zero id leaves the target's DungeonWallFxId as it was.
            if (_triggerBase.SceneWallData.DungeonWallFxId != 0) {
                data.DungeonWallFxId = _triggerBase.SceneWallData.DungeonWallFxId;
            }
        }

        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            _fxPos = new Vector3(wallData.Pos.X, wallData.Pos.Y, wallData.Pos.Z);
            _dungeonWallFxId = wallData.DungeonWallFxId;
            // In edit mode Init returns before Refresh, so no effect is created.
            if (!Application.isPlaying)
            {
                return true;
            }
            Refresh();
            return true;
        }

        public void Refresh()
        {
            if (_dungeonWallFxId == 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("MSceneTriggerDungeonResult: _dungeonWallFxId == 0");
            }
            else
            {
                // Destroying the old handle first keeps at most one effect alive when Refresh is
                // called repeatedly.
                if (_fxId >= 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                    _fxId = -1;
                }
                var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                originData.position = _fxPos;
                // The direction comes from the position's Z coordinate passed through FloatToAngle
                // and normalized. LookRotation then turns that direction into the effect's
                // rotation.
                var forward = MCommonFunctions.FloatToAngle(_fxPos.z).normalized;
                originData.rotation = Quaternion.LookRotation(forward);
                _fxId = MSingleton<MFxMgr>.singleton.CreateFx(_dungeonWallFxId, originData);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            }
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
        {
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
        {
        }

        public void Uninit()
        {
            if (_fxId >= 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = -1;
            }
        }

        /// <summary>
        /// Server data is ignored, so only Init and Refresh change the effect.
        /// </summary>
        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }
    }
}
