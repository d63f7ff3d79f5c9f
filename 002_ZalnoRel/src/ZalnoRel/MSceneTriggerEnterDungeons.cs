/*
 * Shows an effect for an enter-dungeons wall and lets callers toggle it. Init always creates the
 * effect from SceneData.FxId at the wall's position and X/Y scale, even though _enable starts
 * false. The Enable setter creates or destroys the effect to match the new value. Uninit destroys
 * it. _fx holds the MFxMgr handle, with -1 meaning none.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerEnterDungeons : IMSceneTrigger
    {
        private int _fx = -1;
        private int _fxRowId = -1;
        private MSceneWallTrigger _triggerBase;
        /// <summary>
        /// Starts false while Init still creates the effect, so _enable and the effect can disagree
        /// until Enable is set.
        /// </summary>
        private bool _enable = false;

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.EnterDungeons; }
        }

        public bool Enable
        {
            set
            {
                // The setter skips work only when the value is unchanged and either it is true or
                // no effect exists. After Init, with _enable false and _fx live, Enable = false
                // gives (true && (false || false)), which is false, so the setter continues and
                // destroys the effect.
                if (_enable == value && (_enable || _fx == -1))
                {
                    return;
                }
                _enable = value;
                if (_enable)
                {
                    // Creates the effect only when none exists, which avoids duplicates.
                    if (_fx == -1)
                    {
                        CreateWallFx();
                    }
                }
                else
                {
                    // Destroys the effect only when one is alive.
                    if (_fx != -1)
                    {
                        DestoryWallFx();
                    }
                }
            }
            get
            {
                return _enable;
            }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            _triggerBase.SceneWallData.SceneData = data.SceneData;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            data.SceneData = _triggerBase.SceneWallData.SceneData;
        }


        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            CreateWallFx();
            return true;
        }

        public void Uninit()
        {
            // Does not reset _enable, so the next Enable call compares against the old value.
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
            // playTime is set to -1 as in the other wall effects.
            originData.playTime = -1;

            var pb = _triggerBase.SceneWallData;
            originData.position.Set(pb.Pos.X, pb.Pos.Y, pb.Pos.Z);
            originData.scaleFac.x = pb.Scale.X;
            originData.scaleFac.y = pb.Scale.Y;
            Vector3 forward = MCommonFunctions.FloatToAngle(pb.Face);
            // The effect row comes from SceneData, which CopyFrom and CopyTo also carry.
            _fxRowId = pb.SceneData.FxId;
            _fx = MSingleton<MFxMgr>.singleton.CreateFx(_fxRowId, originData);

            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
        }

        private void DestoryWallFx()
        {
            MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
            _fx = -1;
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }
    }
}
