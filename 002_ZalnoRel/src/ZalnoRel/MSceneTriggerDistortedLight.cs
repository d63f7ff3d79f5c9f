/*
 * Drives a distorted-light puzzle wall and its interaction button. Init takes one pooled
 * MDistortedLightBox for each entry of the wall data's DistortedLight list, and prepares a pooled
 * MSceneObjInfo whose range check reads the trigger's IsPlayerIn. Entering the trigger shows the
 * button. Clicking it resets the progress timer and sends an RpcC2G_EnterSceneWall with the
 * collision box, wall and player ids and the player's current position. An
 * MEvent_Light_Distorted_Rpc event then starts a progress wait, and server WallData passed to
 * SyncData updates the boxes by index.
 */
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerDistortedLight : IMSceneTrigger
    {
        /// <summary>
        /// Set by Init and cleared by Uninit; both the Light data copies and the button's range
        /// check go through it.
        /// </summary>
        private MSceneWallTrigger _triggerBase;
        public MSceneWallTrigger TriggerBase
        {
            get { return _triggerBase; }
        }

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.DistortedLight; }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            _triggerBase.SceneWallData.Light = data.Light;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            data.Light =_triggerBase.SceneWallData.Light;
        }

        private MSceneObjInfo _buttonInfo;

        private List<MDistortedLightBox> _boxList = new List<MDistortedLightBox>();
        public MGameObject _sceneObj;

        /// <summary>
        /// Kept in a field so that Uninit removes the same handler Init added. The null check stops
        /// a repeated Init from building a new delegate.
        /// </summary>
        MEventHandler _onGetRpc = null;
        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData sceneWallData)
        {
            if (_onGetRpc == null)
            {
                _onGetRpc = new MEventHandler(onGetRpc);
            }
            _triggerBase = triggerBase;
            // One box per DistortedLight entry, created with its index i so SyncData can match
            // server BoxData by position. For example, 3 entries give boxes 0, 1 and 2.
            for (int i = 0; i < sceneWallData.Light.DistortedLight.Count; i++)
            {
                var data = MActionObjectPool<MDistortedLightBox>.Get();
                data.init(i, triggerBase);
                data.SetMode();
                _boxList.Add(data);
            }

            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.triggerId = _triggerBase.DataId;
            // When the Light data has no Button, this code leaves the icon unset.
            if(sceneWallData.Light.Button != null)
            {
                _buttonInfo.icon = sceneWallData.Light.Button.Icon;
            }          
            _buttonInfo.clickCallback = onClick;
            _buttonInfo.needButton = true;
            _buttonInfo.isInTriggerRange = checkRange;
            // The button is anchored at the trigger's own SceneWallData position, not at the
            // sceneWallData argument.
            var pos = new Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
            _buttonInfo.objPosition = pos;
            _buttonInfo.needOutline = false;


            // Registered last, because onGetRpc needs _buttonInfo to exist.
            _triggerBase.AddEventListener(MEventType.MEvent_Light_Distorted_Rpc, _onGetRpc);
            return true;
        }

        private void onGetRpc(IEventArg e)
        {
            if (_triggerBase.SceneWallData.Light != null && _triggerBase.SceneWallData.Light.Button != null)
            {
                // WaitTime is in milliseconds and ProgressTime takes seconds, so 1500 becomes 1.5.
                // Nothing happens when Light or Button is missing.
                MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, _triggerBase.SceneWallData.Light.Button.WaitTime / 1000f);
            }
        }

        private bool checkRange()
        {
            if(_triggerBase== null)
            {
                return false;
            }
            return _triggerBase.IsPlayerIn;
        }
        private void onClick()
        {
            // Clears any running progress before the request goes out.
            MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, 0f);
            var rpc = RpcC2G_EnterSceneWall.GetInstance();
            rpc.oArg.IsCheckInOneBoxRange = true;
            rpc.oArg.BoxId = _triggerBase.CollisionIndex;
            rpc.oArg.WallUuid = _triggerBase.UID;
            rpc.oArg.PlayerUuid = MSingleton<MPlayerInfo>.singleton.UID;
            // A new Vec3 is built on each click and filled from the player entity's current
            // position.
            rpc.oArg.NowPosition = new TALNEVEX.Vec3();
            rpc.oArg.NowPosition.X = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.x;
            rpc.oArg.NowPosition.Y = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.y;
            rpc.oArg.NowPosition.Z = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.z;
            MSingleton<MNetClient>.singleton.Send(rpc);
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
        {
            // With a negative CollisionIndex the button is not shown.
            if (_triggerBase.CollisionIndex < 0)
            {
                return;
            }

            MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo, false);
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
        {
            // Leaving both zeroes the progress and hides the button, so a pending wait does not
            // carry over to the next entry.
            MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, 0);
            MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
        }
        public void Refresh()
        {
        }

        public void SyncData(TALNEVEX.WallData wallData, bool isInit)
        {
            // Bounded by both counts: 5 server entries and 3 boxes update only boxes 0 to 2. The
            // isInit flag is not used here.
            for (int i = 0; i < wallData.LightData.BoxData.Count && i < _boxList.Count; i++)
            {
                _boxList[i].UpdateBox(wallData.LightData.BoxData[i].RotateCount, wallData.LightData.BoxData[i].ConnectToBoxId, wallData.LightData.BoxData[i].IsActive);
            }
        }

        public void Uninit()
        {
            // The null check lets Uninit run more than once without removing the listener twice.
            if (_triggerBase != null)
            {
                _triggerBase.RemoveEventListener(MEventType.MEvent_Light_Distorted_Rpc, _onGetRpc);

                _triggerBase = null;
            }

            for (int i = 0; i < _boxList.Count; i++)
            {
                MActionObjectPool<MDistortedLightBox>.Release(_boxList[i]);
            }

            // Emptied after the boxes are released, so a later Init starts from an empty list
            // rather than appending to released boxes.
            _boxList.Clear();

            if (_buttonInfo != null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }
        }
    }
}
