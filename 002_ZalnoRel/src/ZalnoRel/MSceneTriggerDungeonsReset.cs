/*
 * Places an effect for a dungeon-reset wall. Init caches the DungeonWallFxId and position, and
 * calls Refresh only while the application is playing. Refresh replaces any existing effect with a
 * new one at that position, with playTime set to -1 and a rotation built from the position's Z
 * value. Uninit destroys the effect, and CopyTo writes the id back only when it is nonzero.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerDungeonsReset : IMSceneTrigger
    {
        /// <summary>
        /// Refresh treats any value of 0 or below as "no effect".
        /// </summary>
        private int _dungeonWallFxId = 0;
        private int _fxId = -1;
        private Vector3 _fxPos = Vector3.zero;
        private MSceneWallTrigger _triggerBase;

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.ResetDungeons; }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            // A zero id leaves the target's field untouched.
            if (_triggerBase.SceneWallData.DungeonWallFxId != 0) {
                data.DungeonWallFxId = _triggerBase.SceneWallData.DungeonWallFxId;
            }
        }

        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            _dungeonWallFxId = wallData.DungeonWallFxId;
            _fxPos = new Vector3(wallData.Pos.X, wallData.Pos.Y, wallData.Pos.Z);
            // In edit mode the effect is not created.
            if (!Application.isPlaying)
            {
                return true;
            }
            Refresh();
            return true;
        }

        public void Refresh()
        {
            // Returns quietly for ids of 0 or below and leaves any existing effect in place.
            if (_dungeonWallFxId <= 0)
            {
                return;
            }
            // Destroys the previous handle so that repeated calls never stack effects.
            if (_fxId >= 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = -1;
            }
            var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.playTime = -1;
            originData.position = _fxPos;
            // The position's Z value, passed through FloatToAngle and normalized, gives the
            // forward direction for LookRotation.
            var forward = MCommonFunctions.FloatToAngle(_fxPos.z).normalized;
            originData.rotation = Quaternion.LookRotation(forward);
            _fxId = MSingleton<MFxMgr>.singleton.CreateFx(_dungeonWallFxId, originData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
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

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }
    }
}
