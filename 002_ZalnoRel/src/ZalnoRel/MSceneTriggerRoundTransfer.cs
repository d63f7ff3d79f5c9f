/*
 * Wall trigger for a round transfer area. It records whether the player is inside the wall's
 * collider and gives a horizontal vector pointing toward the wall's position. Init rejects walls
 * that carry a scene object path and reads the center radius from the round-transfer data. Inside
 * that radius, no direction is produced.
 */
using UnityEngine;
using PbLocal;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerRoundTransfer : IMSceneTrigger
    {
        private MSceneWallTrigger _triggerBase;

        public PbLocal.SceneWallType ClassType
        {
            get
            {
                return SceneWallType.RoundTransfer;
            }
        }

        public bool Init(MSceneWallTrigger triggerBase, MSceneWallData wallData)
        {
            _triggerBase = triggerBase;

            // A wall with a non-empty scene object path cannot be a round transfer, so Init fails
            // and the manager releases the object.
            if (wallData.SceneObjData != null && !string.IsNullOrEmpty(wallData.SceneObjData.SceneObjPath))
            {
                return false;
            }

            // This assumes the round-transfer data is present; the field default of 0.1 only
            // matters before the first Init.
            _centerRadius = wallData.RoundTransferData.CenterRadius;

            return true;
        }

        public void CopyFrom(MSceneWallData data)
        {
        }

        public void CopyTo(MSceneWallData data)
        {         
        }

        public void Refresh()
        {
        }

        public void Uninit()
        {
            _triggerBase = null;
            _centerRadius = 0;
            _isPlayerTriggerEnter = false;
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
        {
            _isPlayerTriggerEnter = true;
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
        {
            _isPlayerTriggerEnter = false;
        }

        /// <summary>
        /// Returns a zero vector for a player who is not inside the trigger, and for any entity
        /// within the center radius. Otherwise it returns an unnormalised offset toward the wall
        /// with y set to 0. Example: wall at (10,0,0), entity at (4,2,0), radius 0.1. The offset is
        /// (6,-2,0), its length of about 6.32 exceeds 0.1, and the result is (6,0,0).
        /// </summary>
        public Vector3 GetTransferDir(Vector3 entityPosition, bool isPlayer = false)
        {
            if (isPlayer && !_isPlayerTriggerEnter)
            {
                return Vector3.zero;
            }

            Vector3 offset = _triggerBase.SceneWallData.Pos.ToVec3() - entityPosition;
            // The radius test uses the full 3D distance, so height difference counts before y is
            // dropped.
            if (offset.magnitude <= _centerRadius)
            {
                return Vector3.zero;
            }

            offset.y = 0;
            return offset;
        }

        public void SyncData(WallData serverWallData, bool isInit)
        {
        }

        float _centerRadius = 0.1f;
        bool _isPlayerTriggerEnter = false;
    }
}
