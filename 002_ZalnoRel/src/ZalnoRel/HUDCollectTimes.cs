/*
 * Shows a collection counter, written as count/limit, in world space above the host entity. Update
 * checks visibility each frame and places the pooled object. setVisible either loads the prefab or
 * resets it. The load callback caches the "progress" Text and fills it at once. After that, the
 * MEvent_UpdateCollectTimes event refills the text through SetPanelInfo. The numbers shown depend
 * on whether the local player owns the collection.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class HUDCollectTimes : MComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<HUDCollectTimes>.UUID;
            }
        }

        private bool isMine = false;

        private const string _ResLocation = "UI/Prefabs/CSharp/HUD_CollectTimes";

        private MUIGameObject _mObj;

        private Text _content;

        private MEventHandler _updateCollecTimes;

        public MCollection Collection
        {
            get
            {
                return _collection;
            }
        }

        public HUDCollectTimes()
        {
            // The handler is built once in the constructor, so the same instance is passed to
            // RegisterEvent each time.
            _updateCollecTimes = new MEventHandler(new EventCallbackHandler(onUpdateTimes));
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The holder starts empty. The prefab loads only when setVisible(true) runs.
            _mObj = MActionObjectPool<MUIGameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            if (_mObj != null)
            {
                _mObj.Recycle();
                _mObj = null;
            }
            base.OnDetachFromHost();
        }

        private void setVisible(bool visible)
        {
            // Returns without doing anything when the loaded state already matches, so calling
            // this every frame is cheap.
            if (visible == _mObj.IsValid)
                return;
            if (visible)
            {
                _mObj.LoadGoCallback = delegate(GameObject go)
                {
                    _mObj.SetParent(MUIManager.singleton.UIWorldRoot);
                    _mObj.Scale = new Vector3(0.015f, 0.015f, 1.0f);
                    _content = go.transform.Find("progress").gameObject.GetComponent<Text>();
                    
                    // The text is filled as soon as the Text is cached, so the first visible frame
                    // already shows the counts.
                    SetPanelInfo();
                };
                _mObj.ResetGoCallback = delegate(GameObject go)
                {
                    if (_content != null)
                    {
                        _content.text = string.Empty;
                        _content = null;
                    }
                };
                _mObj.Load(_ResLocation);
            }
            else
            {
                _mObj.Reset();
            }
        }
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (_mObj != null)
            {
                bool visible = Entity.IsVisible && MUIManager.singleton.IsWorldHudVisible() && !MCutSceneMgr.singleton.IsPlaying;
                if (visible == true)
                {
                    Vector3 forward = MScene.singleton.GameCamera.TransCam.forward;
                    // The anchor sits 0.7 above the entity height and is moved 0.2 along the
                    // camera's forward axis.
                    Vector3 pos = Entity.Position + new Vector3(0, Entity.Height + 0.7f, 0) + forward * 0.2f;
                    bool inScreen = MUIManager.singleton.IsWorldPosInScreen(ref pos);
                    setVisible(inScreen);
                    if (inScreen == true)
                    {
                        _mObj.Rotation = Quaternion.LookRotation(forward);
                        _mObj.Position = pos;
                    }
                }
                else
                {
                    setVisible(false);
                }
            }
        }

        protected override void EventSubscribe()
        {
            // Update events reach SetPanelInfo only through this registration. EventUnsubscribe
            // only calls the base method.
            RegisterEvent(MEventType.MEvent_UpdateCollectTimes, _updateCollecTimes); 
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
        }

        private void onUpdateTimes(IEventArg e)
        {
            SetPanelInfo();
        }

        public void SetPanelInfo()
        {
            // Before the prefab loads there is no Text to write. The load callback calls this
            // method again once the Text exists.
            if (_content == null)
                return;
            // The owner sees owner counts against the owner limit, and others see their own count
            // against the other limit. For example, OwnerCollectTimes 2 with a config value of 5
            // shows "2/5".
            if (Collection.AttrCollection.OwnerId == MPlayerInfo.singleton.UID)
            {
                _content.text = string.Format("{0}/{1}",Collection.AttrCollection.OwnerCollectTimes, MGlobalConfig.singleton.GetInt("TreasurecollectionOwnerCollectedTimes"));
            }
            else
            {
                _content.text = string.Format("{0}/{1}", Collection.AttrCollection.OtherCollectTimes, MGlobalConfig.singleton.GetInt("TreasurecollectionOtherCollectedTimes"));
            }
        }
    }
}
