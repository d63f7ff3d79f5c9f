/*
 * Shows a progress HUD above a collection or an NPC, with a name, an mm:ss text and a slider. For
 * a collection, the value is the seconds left until its end time, measured against server UTC. For
 * an NPC, the value is its HP, printed in the same mm:ss format, and the slider shows HPPercent.
 * InitPanelInfo runs once per prefab load to set the name and totals. Update refreshes the time
 * and slider each frame while the anchor is on screen. The HUD also hides when the entity is dead.
 */
using DG.Tweening;
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class HUDCommonSliderComponent : MComponent
    {
        private bool isSyncUnit = false;

        private bool isMine = false;

        public override uint ID
        {
            get
            {
                return MUUID<HUDCommonSliderComponent>.UUID;
            }
        }

        private const string _ResLocation = "UI/Prefabs/CSharp/CommonSlider_HUD";

        private MUIGameObject _mObj;

        private Text _content;
        private Text _timeContent;
        private Slider _Slider;

        private string _name = string.Empty;
        private string _timeText = string.Empty;

        /// <summary>
        /// finishTime is an absolute UTC time in seconds and totalTime is the full span. leftTime
        /// is recalculated every frame.
        /// </summary>
        private long finishTime = 0;
        private int totalTime = 0;
        private int leftTime = 0;

        public MEntity Entity
        {
            get 
            {
                return _entity;
            }
        }

        public MCollection Collection
        {
            get
            {
                return _collection;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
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
            // Returns early when the wanted state already matches IsValid, so repeated calls from
            // Update do nothing.
            if (visible == _mObj.IsValid)
                return;
            if (visible)
            {
                _mObj.LoadGoCallback = delegate(GameObject go)
                {
                    _mObj.SetParent(MUIManager.singleton.UIWorldRoot);
                    _mObj.Scale = new Vector3(0.015f, 0.015f, 1.0f);
                    _content = go.transform.Find("Name").gameObject.GetComponent<Text>();
                    _timeContent = go.transform.Find("Time").gameObject.GetComponent<Text>();
                    _Slider = go.transform.Find("Slider").gameObject.GetComponent<Slider>();
                    // Runs after all three references are cached, because InitPanelInfo writes to
                    // _content.
                    InitPanelInfo();
                };
                _mObj.ResetGoCallback = delegate(GameObject go)
                {
                    if (_content != null)
                    {
                        _content.text = string.Empty;
                        _content = null;
                    }
                    if (_timeContent != null)
                    {
                        _timeContent.text = string.Empty;
                        _timeContent = null;
                    }
                    if(_Slider != null)
                    {
                        _Slider.value = 0f;
                        _Slider = null;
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
                // Unlike the other HUDs, this one also hides when the entity is dead.
                bool visible = Entity.IsVisible && MUIManager.singleton.IsWorldHudVisible() && !MCutSceneMgr.singleton.IsPlaying && !Entity.IsDead;
                if (visible == true)
                {
                    Vector3 forward = MScene.singleton.GameCamera.TransCam.forward;
                    Vector3 pos = Entity.Position + new Vector3(0, Entity.Height + 0.7f, 0) + forward * 0.2f;
                    bool inScreen = MUIManager.singleton.IsWorldPosInScreen(ref pos);
                    setVisible(inScreen);
                    if (inScreen == true)
                    {
                        _mObj.Rotation = Quaternion.LookRotation(forward);
                        _mObj.Position = pos;
                        // _timeContent is non-null only while a loaded instance exists, because
                        // the reset callback clears it.
                        if (Entity.IsCollection && _timeContent != null)
                        {
                            // For example, a finishTime of 1000 with a server time of 875 gives
                            // 125, which shows "02:05". With totalTime 600, the slider is set to
                            // about 0.208.
                            leftTime = Convert.ToInt32(finishTime - MServerTimeMgr.singleton.UtcSeconds);
                            _timeContent.text = string.Format("{0:00}:{1:00}", leftTime / 60, leftTime % 60);
                            _Slider.value = (float)leftTime / totalTime;
                        }
                        else if (Entity.IsNpc && _timeContent != null)
                        {
                            // NPC HP is shown in the mm:ss format, so an HP of 90 reads "01:30".
                            leftTime = Entity.AttrNPC.HP;
                            _timeContent.text = string.Format("{0:00}:{1:00}", leftTime / 60, leftTime % 60);
                            _Slider.value = Entity.AttrNPC.HPPercent;
                        }
                    }
                }
                else
                {
                    setVisible(false);
                }
            }
        }

        /// <summary>
        /// No events are registered. The panel changes only through InitPanelInfo on load and
        /// through Update.
        /// </summary>
        protected override void EventSubscribe()
        {

        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
        }

        public void InitPanelInfo()
        {
            if (Entity.IsCollection)
            {
                // The localized format receives the owner name, the collection name and the
                // current scene line.
                _content.text = string.Format(MSingleton<Localization>.singleton.Get("COLLECTION_OWNER_NAME_THREAD"), Collection.AttrCollection.Name, Collection.AttrCollection.CollectionData.CollectName,MScene.singleton.SceneLine);
                finishTime = Convert.ToInt64(Collection.AttrCollection.EndTime);
                // The config value is in minutes, so multiplying by 60 gives seconds. A value of
                // 10 gives 600.
                totalTime = MGlobalConfig.singleton.GetInt("TreasurecollectionLastTime") * 60;
                leftTime = Convert.ToInt32(finishTime - MServerTimeMgr.singleton.UtcSeconds);
            }
            else if (Entity.IsNpc)
            {
                _content.text = string.Format(MSingleton<Localization>.singleton.Get("COLLECTION_OWNER_NAME_THREAD"), Entity.AttrNPC.Name, Entity.AttrNPC.NpcData.Name, MScene.singleton.SceneLine);
                // For NPCs, Update sets the slider from HPPercent directly, not from totalTime.
                totalTime = Entity.AttrNPC.MaxHP;

            }
            
        }

    }
}
