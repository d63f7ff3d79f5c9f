/*
 * Draws a line of text and any number of sprites above an entity, driven entirely by a global show
 * event. OnShowHeadTextHUD ignores events for other UIDs. For a matching UID it stores the show
 * flag and offset, then copies the event's text and sprite data into pooled objects owned by this
 * component. OnUpdateContext later positions those copies relative to the HUD's local position and
 * scale. The pooled list, text data and text config are taken in OnAttachToHost and returned in
 * OnDetachFromHost.
 */
using System.Collections.Generic;
using ZalnoRel.HUDMesh;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 显示文本及图标的hud
    /// </summary>
    internal sealed class MTextAndSpriteHUDComponent : MBaseHUDComponent
    {
        private MEventHandler _onShowHeadTextHUD;
        /// <summary>
        /// Set only by the show event and cleared on detach; IsVisible also requires a live entity.
        /// </summary>
        private bool _isVisible = false;
        /// <summary>
        /// Default head offset, replaced by the Position of each accepted event.
        /// </summary>
        private Vector3 _position = new Vector3(0, 2.3f, 0);
        private const string Text_Config_Name = "UI/HUDMeshDatas/HUDTextConfigData/MatchTxt";

        private MTextConfigData _textConfigData;
        /// <summary>
        /// Pooled copies of the sprites to draw; this component releases each element itself before
        /// returning the list.
        /// </summary>
        private List<HUDSpriteData> _hudSpriteDatas;

        //数据池生存设计，生命周期和hudCompnent一样
        private HUDTextData _textData;

        public MTextAndSpriteHUDComponent()
        {
            _onShowHeadTextHUD = new MEventHandler(OnShowHeadTextHUD);
        }


        public override uint ID
        {
            get { return MUUID<MTextAndSpriteHUDComponent>.UUID; }
        }

        protected override MHUDSpriteMesh SpriteMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.BloodHUDMesh; }
        }

        protected override MHUDTextMesh TextMesh
        {
            get { return MSingleton<MDisplayPriorityLevelMgr>.singleton.NameHUDMesh; }
        }

        protected override Vector3 Offset
        {
            get { return _position; }
        }

        protected override bool IsVisible
        {
            get
            {
                if (!base.IsVisible) return false;
                if (_entity == null)
                {
                    return false;
                }

                if (_entity.IsDead)
                {
                    return false;
                }

                return _isVisible;
            }
        }

        private MTextData NameTextData { get; set; }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // Taken from the pools only when not already held.
            if (_hudSpriteDatas == null)
            {
                _hudSpriteDatas = MListPool<HUDSpriteData>.Get();
            }

            _textConfigData = GetTextConfig(Text_Config_Name);
            if (_textData == null)
            {
                _textData = HUDTextData.Get();
            }

            NameTextData = GetTextData();
            NameTextData.Visible = false;
            NameTextData.Context = _textData.Text;
            NameTextData.SetDataByConfig(_textConfigData);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();

            if (_hudSpriteDatas != null)
            {
                for (int i = 0; i < _hudSpriteDatas.Count; i++)
                {
                    HUDSpriteData.Release(_hudSpriteDatas[i]);
                }

                MListPool<HUDSpriteData>.Release(_hudSpriteDatas);
                _hudSpriteDatas = null;
            }

            NameTextData = null;

            if (_textConfigData != null)
            {
                ReleaseTextConfig(_textConfigData);
                _textConfigData = null;
            }

            if (_textData != null)
            {
                HUDTextData.Release(_textData);
                _textData = null;
            }

            // Resetting the flag keeps a reattached component hidden until a new show event
            // targets it.
            _isVisible = false;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_ShowTextAndSpriteHUD,
                _onShowHeadTextHUD);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_ShowTextAndSpriteHUD,
                _onShowHeadTextHUD);
        }

        protected override void OnUpdateContext(bool isVisible)
        {
            if (isVisible)
            {
                //textData 渲染
                if (_textData != null)
                {
                    NameTextData.TextColor = _textData.TextColor;
                    // OffsetY is scaled with the HUD, so an offset of 20 at scale 0.5 lifts the
                    // text by 10.
                    NameTextData.Position = new Vector3(_localPos.x, _localPos.y + (_textData.OffsetY * _scale),
                        _localPos.z);
                    NameTextData.Scale = _scale;
                    NameTextData.Context = _textData.Text;
                    NameTextData.Visible = true;
                }
                else
                {
                    NameTextData.Visible = false;
                }

                //tipSpriteDatas 渲染
                if (_hudSpriteDatas != null && _hudSpriteDatas.Count > 0)
                {
                    for (int i = 0; i < _hudSpriteDatas.Count; i++)
                    {
                        // Each sprite's stored offsets are scaled and added to the local position
                        // on every draw, and the stored offsets themselves stay unscaled.
                        _hudSpriteDatas[i].position.Set(
                            _localPos.x + _hudSpriteDatas[i].offsetX * _scale,
                            _localPos.y + _hudSpriteDatas[i].offsetY * _scale,
                            _localPos.z
                        );
                        AddSprite(SpriteMesh, _hudSpriteDatas[i]);
                    }
                }
            }
            else
            {
                NameTextData.Visible = false;
            }
        }

        private void OnShowHeadTextHUD(IEventArg e)
        {
            MShowHeadTextHUDEventArgs currentArgs = e as MShowHeadTextHUDEventArgs;
            if (currentArgs == null)
            {
                return;
            }

            //基本属性
            if (_entity == null)
            {
                return;
            }

            // The event is global, so every instance receives it and only the one whose entity UID
            // matches applies it.
            if (_entity.UID != currentArgs.UID)
            {
                return;
            }

            _isVisible = currentArgs.IsShow;
            _position = currentArgs.Position;
            // A null text object or sprite array in the event leaves the previous values in place
            // instead of clearing them.
            _setTextData(currentArgs.TextData);
            _setSpriteDatas(currentArgs.HudSpriteDatas);
        }

        private void _setTextData(HUDTextData currentTextData)
        {
            if (currentTextData == null)
            {
                return;
            }

            if (_textData == null)
            {
                _textData = HUDTextData.Get();
            }

            // The fields are copied into this component's own pooled object, so the event's object
            // is not kept.
            _textData.Text = currentTextData.Text;
            _textData.OffsetY = currentTextData.OffsetY;
            _textData.TextColor = currentTextData.TextColor;
        }

        /// <summary>
        /// 尽量考虑复用对象——减少gc
        /// </summary>
        /// <param name="currentHudSpriteDatas"></param>
        private void _setSpriteDatas(HUDSpriteData[] currentHudSpriteDatas)
        {
            if (currentHudSpriteDatas == null)
            {
                return;
            }

            if (_hudSpriteDatas == null)
            {
                _hudSpriteDatas = MListPool<HUDSpriteData>.Get();
            }


            int currentCount = currentHudSpriteDatas.Length;
            // Trims from the end: holding 5 and receiving 3 releases indices 4 and 3 and keeps 0
            // to 2. An empty array releases all of them.
            if (_hudSpriteDatas.Count > currentCount) //回收多余数据
            {
                for (int i = _hudSpriteDatas.Count - 1; i >= currentCount; i--)
                {
                    var spriteData = _hudSpriteDatas[i];
                    HUDSpriteData.Release(spriteData);
                    _hudSpriteDatas.RemoveAt(i);
                }
            }

            for (int i = 0; i < currentCount; i++)
            {
                HUDSpriteData spriteData;
                // Existing entries are overwritten in place and missing ones come from the pool,
                // so receiving 4 while holding 2 reuses 2 and takes 2 new.
                if (_hudSpriteDatas.Count > i)
                {
                    spriteData = _hudSpriteDatas[i];
                }
                else
                {
                    spriteData = HUDSpriteData.Get();
                    _hudSpriteDatas.Add(spriteData);
                }

                spriteData.spriteName = currentHudSpriteDatas[i].spriteName;
                spriteData.offsetX = currentHudSpriteDatas[i].offsetX;
                spriteData.offsetY = currentHudSpriteDatas[i].offsetY;
                // position is not copied, because OnUpdateContext recomputes it from the offsets
                // on each draw.
                spriteData.size = currentHudSpriteDatas[i].size;
            }
        }
    }
}
