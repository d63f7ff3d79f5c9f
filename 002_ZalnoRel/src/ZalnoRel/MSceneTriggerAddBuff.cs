/*
 * A scene-wall trigger of the AddBuff kind that shows an effect at the wall's position and scale,
 * using the effect id from the wall data's Buff. Init stores the base trigger and creates the
 * effect, and Uninit destroys it. The Enable property creates or destroys the effect as the flag
 * changes. CopyFrom and CopyTo move the Buff value between the base trigger's wall data and a
 * given MSceneWallData. Player enter and leave, Refresh and SyncData do nothing.
 */
using PbLocal;
using TALNEVEX;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerAddBuff : IMSceneTrigger
    {
        public SceneWallType ClassType
        {
            get
            {
                return SceneWallType.AddBuff;
            }
        }

        //显示后台特效
        private int _fx = -1;
        /// <summary>
        /// Effect table row last used, read from the Buff data when the effect is created.
        /// </summary>
        private int _fxRowId = -1;
        private MSceneWallTrigger _triggerBase;

        //生效
        private bool _enable = true;
        /// <summary>
        /// Starts true while Init creates the effect directly; setting true later creates one only
        /// if _fx shows none is live.
        /// </summary>
        public bool Enable
        {
            get
            {
                return _enable;
            }
            set
            {
                if (_enable != value)
                {
                    _enable = value;
                    if (_enable)
                    {
                        if (_fx < 0)
                        {
                            createWallFx();
                        }
                    }
                    else
                    {
                        destoryWallFx();
                    }
                }
            }
        }

        /// <summary>
        /// Writes into the base trigger's wall data, so Init must have set _triggerBase before this
        /// is called.
        /// </summary>
        public void CopyFrom(MSceneWallData data)
        {
            _triggerBase.SceneWallData.Buff = data.Buff;
        }

        public void CopyTo(MSceneWallData data)
        {
            data.Buff = _triggerBase.SceneWallData.Buff;
        }

        /// <summary>
        /// Creates the effect regardless of the Enable flag; createWallFx needs _triggerBase, so
        /// the assignment has to come first.
        /// </summary>
        public bool Init(MSceneWallTrigger triggerBase, MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            createWallFx();
            return true;
        }

        public void Uninit()
        {
            destoryWallFx();
        }

        public void Refresh()
        { }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
        {
            return;
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
        {
            return;
        }

        /// <summary>
        /// The borrowed pool record gets the wall's position and its x and y scale, and it is
        /// returned right after CreateFx.
        /// </summary>
        private void createWallFx()
        {
            MFxMgr.OriginData origin = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            MSceneWallData tmpWallData = _triggerBase.SceneWallData;

            origin.position.Set(tmpWallData.Pos.X, tmpWallData.Pos.Y, tmpWallData.Pos.Z);
            origin.scaleFac.x = tmpWallData.Scale.X;
            origin.scaleFac.y = tmpWallData.Scale.Y;
            Vector3 tmpVec = MCommonFunctions.FloatToAngle(tmpWallData.Face);

            _fxRowId = tmpWallData.Buff.Fxid;
            _fx = MSingleton<MFxMgr>.singleton.CreateFx(_fxRowId, origin);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(origin);
        }

        private void destoryWallFx()
        {
            // A negative _fx means no effect exists, so repeated destroy calls are harmless.
            if(_fx >=0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fx);
                _fx = -1;
            }
        }

        public void SyncData(WallData serverWallData, bool isInit)
        {

        }
    }
}
