/*
 * Shows a clickable spectator button above the host entity only when two flags are both true.
 * RoomVisible comes from a watch room ID, where nonzero means show, and SceneVisible is recomputed
 * each frame from entity visibility, world HUD state, cutscene and theater playback, and an
 * on-screen check. Both setters go through ResetVisible, which loads the pooled UI object when the
 * combined flag turns true and resets it when it turns false. On load, the button's click forwards
 * pointer data, host UID, stored room ID and mirror owner UID to a Lua function, and the reset
 * callback clears that handler.
 */
using ROGameLibs;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using ROProtobuf;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class HUDSpectatorComonent : MComponent
    {
        const string ResLocation = "UI/Prefabs/CSharp/SpectatorHUD";
        /// <summary>
        /// Watch room ID, where 0 means no room and no button.
        /// </summary>
        ulong _uid = 0;

        MUIGameObject _mObj;
        MCsUIListener _btn;

        /// <summary>
        /// Lua function called on a click with pointer data, host UID, room ID and mirror owner
        /// UID.
        /// </summary>
        const string ON_CLICK = "ModuleMgr.WatchWarMgr.OnClick";
        const string ON_ATTACHED = "ModuleMgr.WatchWarMgr.OnAttached";
        public override uint ID { get { return MUUID<HUDSpectatorComonent>.UUID; }}

        public bool RoomVisible { get; set; }

        public bool SceneVisible { get; set; }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Taken before SetSpectatorInfo because ResetVisible reads _mObj.IsValid.
            _mObj = MActionObjectPool<MUIGameObject>.Get();
            // A missing mirror role or a zero room ID both end in 0, which hides the button.
            if(Entity.AttrMirrorRole != null && Entity.AttrMirrorRole.WatchRoomId != 0)
            {
                SetSpectatorInfo(Entity.AttrMirrorRole.WatchRoomId);
            }
            else
            {
                SetSpectatorInfo(0);
            }
        }

        public override void OnDetachFromHost()
        {
            if(_mObj != null)
            {
                // Recycle returns the object to the pool; the null field stops Update from using
                // it.
                _mObj.Recycle();
                _mObj = null;
            }
            base.OnDetachFromHost();
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if(_mObj != null)
            {
                var visible = Entity.IsVisible && MSingleton<MUIManager>.singleton.IsWorldHudVisible() && !MSingleton<MCutSceneMgr>.singleton.IsPlaying && !MSingleton<Theater.MTheaterMgr>.singleton.IsPlaying;
                if (visible)
                {
                    var camTrans = MSingleton<MScene>.singleton.GameCamera.TransCam;
                    var normalCam = camTrans.forward;
                    // Height comes from ColHeight of VehicleOrModel, and the point is nudged 0.2
                    // units along the camera's forward.
                    var worldPos = Entity.Position + new Vector3(0, Entity.VehicleOrModel.ColHeight + 0.5f, 0) + normalCam * 0.2f;
                    // worldPos is passed by ref, so the value the call leaves is the one placed
                    // below.
                    visible = MSingleton<MUIManager>.singleton.IsWorldPosInScreen(ref worldPos);
                    SetSceneVisible(visible);
                    if (visible)
                    {
                        // Turned to face the same way as the camera so the button reads flat.
                        _mObj.Rotation = Quaternion.LookRotation(normalCam);
                        _mObj.Position = worldPos;
                    }
                }
                else
                {
                    SetSceneVisible(false);
                }
            }
        }


        /// <summary>
        /// 设置观战信息
        /// </summary>
        /// <param name="uid"></param>
        public void SetSpectatorInfo(ulong uid)
        {
            _uid = uid;
            // Zero clears RoomVisible; any other ID sets it.
            if(uid == 0)
            {
                //没有观战信息隐藏
                ShowRoomVisible(false);
            }
            else
                ShowRoomVisible(true);
        }

        /// <summary>
        /// 场景控制
        /// </summary>
        /// <param name="b"></param>
        private void SetSceneVisible(bool b)
        {
            SceneVisible = b;
            
            ResetVisible();
        }

        /// <summary>
        /// 房间按钮显示控制 
        /// </summary>
        /// <param name="b"></param>
        private void ShowRoomVisible(bool b)
        {
            RoomVisible = b;

            ResetVisible();
        }
        private void ResetVisible()
        {
            bool visable = RoomVisible && SceneVisible;
            // No-op when the object already matches, e.g. SceneVisible false and the object not
            // loaded, so per-frame calls cost nothing.
            if (visable == _mObj.IsValid)
            {
                return;
            }
            if (visable)
            {
                // Callbacks are set before Load so they run for this load.
                _mObj.LoadGoCallback = (go) =>
                {
                    _mObj.SetParent(MSingleton<MUIManager>.singleton.SpectatorRoot);
                    _mObj.Scale = new Vector3(0.015f, 0.015f, 1f);
                    _btn = go.transform.Find("Btn").GetComponent<MCsUIListener>();
                    _btn.onClick = (obj, eventData) =>
                    {
                        // _uid is read at click time, so a later SetSpectatorInfo with another
                        // nonzero ID takes effect without a reload.
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<PointerEventData, ulong, ulong, ulong>(ON_CLICK, eventData, Entity.UID, _uid, Entity.MirrorOwnerUID);
                    };
                    
                };
                _mObj.ResetGoCallback = (go) =>
                {
                    // Drops the click handler and the reference before the object goes back.
                    _btn.onClick = null;
                    _btn = null;
                };
                _mObj.Load(ResLocation);
                
            }
            else
            {
                _mObj.Reset();
            }
        }
    }

}
