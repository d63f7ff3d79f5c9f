/*
 * Shows an effect for a dungeon-end wall and lets callers switch it on and off. Init creates the
 * effect from DungeonEndData.Fxid at the wall's position with the wall's X and Y scale. The Enable
 * setter creates or destroys the effect only when the value changes. Uninit destroys it. _fx holds
 * the handle from MFxMgr, with -1 meaning that no effect exists. Trigger enter and leave, Refresh
 * and SyncData do nothing.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerDungeonEnd : IMSceneTrigger
    {
        /// <summary>
        /// Effect handle returned by CreateFx; -1 when no effect is alive.
        /// </summary>
        private int _fx = -1;
        private int _fxRowId = -1;
        private MSceneWallTrigger _triggerBase;
        /// <summary>
        /// Starts true, which matches Init creating the effect straight away.
        /// </summary>
        private bool _enable = true;

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.DungeonEnd; }
        }

        public bool Enable
        {
            set {
                // Assigning the current value returns at once, so repeated Enable = true does not
                // create a second effect.
                if (_enable == value) {
                    return;
                }
                _enable = value;
                if (_enable)
                {
                    if (_fx == -1) {
                        CreateWallFx();
                    }
                }
                else {
                    if (_fx != -1) {
                        DestoryWallFx();
                    }
                }
            }
            get {
                return _enable;
            }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            _triggerBase.SceneWallData.DungeonEndData = data.DungeonEndData;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            data.DungeonEndData = _triggerBase.SceneWallData.DungeonEndData;
        }

        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            CreateWallFx();
            return true;
        }

        public void Uninit()
        {
            // Uninit leaves _enable unchanged, so a later Enable = true while it is still true
            // returns without recreating the effect.
            if (_fx >= 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
                _fx = -1;
            }
        }

        public void Refresh()
        {
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
        {
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
        {
        }

        private void CreateWallFx()
        {
            var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.playTime = -1;

            PbLocal.MSceneWallData pb = _triggerBase.SceneWallData;
            // Only the X and Y scale factors are written here.
            originData.position.Set(pb.Pos.X, pb.Pos.Y, pb.Pos.Z);
            originData.scaleFac.x = pb.Scale.X;
            originData.scaleFac.y = pb.Scale.Y;
            _fxRowId = pb.DungeonEndData.Fxid;
            _fx = MSingleton<MFxMgr>.singleton.CreateFx(_fxRowId, originData);

            // originData goes back to the pool right after CreateFx, so this class keeps no
            // reference to it.
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
        }

        private void DestoryWallFx()
        {
            // Callers check _fx != -1 first; this method resets the handle to -1 after destroying
            // the effect.
            MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
            _fx = -1;
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }
    }
}
