/*
 * Shows a chat-room bubble in world space above the host entity and sends clicks on it to Lua. On
 * attach it takes a pooled MUIGameObject and calls Lua with this component and the entity UID.
 * Whether the bubble shows depends on two flags. SetRoomInfo sets _roomVisible, and Update sets
 * _sceneVisible each frame. ResetVisible loads the prefab when both flags are true and resets the
 * pooled object when either is false. ResetShow picks which child parts are active from the
 * captain and code flags, and it runs again after every load.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    /// <summary> 聊天房间气泡 </summary>
    public class HUDChatRoomComponent : MComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<HUDChatRoomComponent>.UUID;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The pooled object starts as an empty holder. No prefab is loaded until ResetVisible
            // sees both flags true.
            _mObj = MActionObjectPool<MUIGameObject>.Get();
            // Calls the Lua function named by TRY_ROOM_INFO with this component and the host
            // entity's UID.
            MGame.singleton.LuaEngine.CallFunc(TRY_ROOM_INFO, this, Entity.UID);
        }

        public override void OnDetachFromHost()
        {
            if (_mObj != null)
            {
                // After recycling, the field is set to null so that Update skips all bubble work
                // for this component.
                _mObj.Recycle();
                _mObj = null;
            }
            base.OnDetachFromHost();
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_mObj != null)
            {
                // The bubble shows only if the entity is visible, the world HUD is on, no cutscene
                // is playing and a room is set.
                bool visible = Entity.IsVisible 
                    && MUIManager.singleton.IsWorldHudVisible() 
                    && !MCutSceneMgr.singleton.IsPlaying
                    && _roomVisible;
                if (visible == true)
                {
                    Vector3 forward = MScene.singleton.GameCamera.TransCam.forward;
                    // The anchor sits 0.5 above the collider height and is moved 0.2 along the
                    // camera's forward axis. For example, an entity at y=0 with ColHeight 1.8
                    // gives an anchor at y=2.3.
                    Vector3 pos = Entity.Position + new Vector3(0, Entity.VehicleOrModel.ColHeight + 0.5f, 0) + forward * 0.2f;
                    // pos is passed by ref, so the value used for placement below is the one after
                    // this check.
                    bool inScreen = MUIManager.singleton.IsWorldPosInScreen(ref pos);
                    SetSceneVisible(inScreen);
                    if (inScreen == true)
                    {
                        // Facing along the camera's forward vector makes the bubble lie flat
                        // toward the viewer.
                        _mObj.Rotation = Quaternion.LookRotation(forward);
                        _mObj.Position =  pos;
                    }
                }
                else
                {
                    SetSceneVisible(false);
                }
            }
        }

        public void SetRoomInfo(ulong uid, string content,bool hasCode ,bool isCaptain)
        {
            this.uid = uid;
            this.content = content;
            this.hasCode = hasCode;
            this.isCaptain = isCaptain;
            // A uid of 0 hides the bubble. The content and flags passed in are still stored.
            if (uid == 0)
            {
                ShowRoomVisible(false);
            }
            else
            {
                ShowRoomVisible(true);
                // ResetShow only changes parts that are already loaded. If the prefab loads later,
                // the load callback calls ResetShow again.
                ResetShow();
            }
        }

        void SetSceneVisible(bool b)
        {
            _sceneVisible = b;
            ResetVisible();
        }

        void ShowRoomVisible(bool b)
        {
            _roomVisible = b;
            ResetVisible();
        }

        /// <summary>
        /// Returns the world position of the prefab's "Top" child once it is loaded, and
        /// Vector3.zero before that.
        /// </summary>
        public Vector3 GetTopPoint()
        {
            if (_topObj != null)
            {
                return _topObj.position;
            }
            return Vector3.zero;
        }

        void ResetVisible()
        {
            bool visible = _roomVisible && _sceneVisible;
            // When the wanted state already matches IsValid, the method returns at once. Calling
            // it every frame therefore does nothing while the state stays the same.
            if (visible == _mObj.IsValid)
                return;
            if (visible)
            {
                // When the prefab instance is ready, it is parented under ChatRoomRoot, scaled to
                // 0.015, and its named children are cached before the click is wired.
                _mObj.LoadGoCallback = delegate(GameObject go)
                {
                    _mObj.SetParent(MUIManager.singleton.ChatRoomRoot);
                    _mObj.Scale = new Vector3(0.015f, 0.015f, 1.0f);
                    MLuaCommonHelper.SetActiveEx(go, true);
                    _mainObj = go.transform.Find("Main").gameObject;
                    _subObj = go.transform.Find("Sub").gameObject;
                    _content = _mainObj.transform.Find("TxtFunc").gameObject.GetComponent<Text>();
                    _icon = _mainObj.transform.Find("Icon").gameObject;
                    _iconCode = _mainObj.transform.Find("IconCode").gameObject;
                    _btn = _mainObj.transform.Find("Btn").GetComponent<MCsUIListener>();
                    _btn.onClick = delegate(GameObject obj, PointerEventData eventData)
                    {
                        // The click reads the room fields when it fires, so it uses the latest
                        // values from SetRoomInfo, not the values from load time.
                        MGame.singleton.LuaEngine.CallFunc(TRY_CLICK_ST, eventData, Entity.UID, this.uid, this.content,this.hasCode,this.isCaptain);
                    };
                    _topObj = _mainObj.transform.Find("Top");
                    ResetShow();
                };
                // On reset, the instance is hidden and the cached child references are cleared, so
                // the next load binds fresh children.
                _mObj.ResetGoCallback = delegate(GameObject go)
                {
                    if (go != null)
                    {
                        MLuaCommonHelper.SetActiveEx(go, false);
                    }
                    if (_content != null)
                    {
                        _content.text = string.Empty;
                        _content = null;
                    }
                    _mainObj = null;
                    _subObj = null;
                    _btn.onClick = null;
                    _btn = null;
                };
                _mObj.Load(_ResLocation);
            }
            else
            {
                _mObj.Reset();
            }
        }

        void ResetShow()
        {
            // Captains see the Main part and everyone else sees the Sub part.
            if (_mainObj) MLuaCommonHelper.SetActiveEx(_mainObj, isCaptain);
            if (_subObj) MLuaCommonHelper.SetActiveEx(_subObj, !isCaptain);
            // hasCode shows IconCode in place of Icon.
            if (_icon) MLuaCommonHelper.SetActiveEx(_icon, !hasCode);
            if (_iconCode) MLuaCommonHelper.SetActiveEx(_iconCode, hasCode);
            if (_content)
            {
                // Only a captain with non-empty content gets text. Every other case shows an empty
                // label.
                _content.text = (isCaptain && !string.IsNullOrEmpty(content)) ? content : string.Empty;
                // The label is hidden whenever the ChatRoomNameShow setting is on.
                MLuaCommonHelper.SetActiveEx(_content.gameObject, !MPlayerSetting.singleton.ChatRoomNameShow);
            }
            if(_mObj != null && _mObj.IsValid)
            {
                if (_mObj.Trans)
                {
                    // A captain's bubble becomes the last sibling, so it draws above other bubbles
                    // under the same root. Other bubbles become the first sibling.
                    if (isCaptain)
                        _mObj.Trans.SetAsLastSibling();
                    else
                        _mObj.Trans.SetAsFirstSibling();
                }
            }
        }

        private const string _ResLocation = "UI/Prefabs/CSharp/HUDChatRoom";
        private const string _AtlasName = "Map";

        private MUIGameObject _mObj;

        private Text _content;
        private GameObject _icon;
        private GameObject _iconCode;
        private GameObject _mainObj;
        private GameObject _subObj;

        private Transform _topObj;

        /// <summary>
        /// Both flags start false, so nothing loads until a non-zero uid arrives and a frame finds
        /// the anchor on screen.
        /// </summary>
        private bool _roomVisible = false;
        private bool _sceneVisible = false;
        private ulong uid = 0;
        private string content = string.Empty;
        private bool hasCode = false;
        private bool isCaptain = false;
        private MCsUIListener _btn;

        private const string TRY_CLICK_ST = "ModuleMgr.ChatRoomBubbleMgr.TryClick";
        private const string TRY_ROOM_INFO = "ModuleMgr.ChatRoomBubbleMgr.TryGetRoomInfo";
    }
}
