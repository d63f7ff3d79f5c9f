/*
 * Shows a chat bubble above the host entity's head for a limited time. onChat clears any earlier
 * bubble, records the message, styles the BubbleHUD prefab from BubbleStyleTable through show, and
 * arms a timer that clears the bubble after show_time seconds or 10 seconds by default. show
 * caches its arguments, so if the prefab is not loaded yet, InitMObj replays the same message once
 * it loads. clear kills the timer, drops the cached message, returns the pooled image setter and
 * hides the UI. Visibility depends on the shown flag, the theater state and the game camera state.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections.Generic;
using Google.Protobuf.Collections;

using MoonCommonLib;
using ZalnoRel.Theater;
using TALNEVEX;

namespace ZalnoRel
{
    public class HUDWorldBubbleComponent : HUDInWorldComponent
    {
        /// <summary>
        /// Bubble lifetime in seconds, used when the event's show_time is 0.
        /// </summary>
        const float BUBBLE_INTERVAL = 10.0f;

        bool _isVisible = false;
        /// <summary>
        /// Token of the auto-clear timer, where 0 means none is running.
        /// </summary>
        uint _clearTimerToken = 0;

        // 气泡背景图
        Image _containerImage = null;
        MImageSetter _containerImgSetter = null;
        // 气泡文字
        UIRichText _contentText = null;
        // 文字下的语音条
        Transform _audioObj = null;

        CanvasGroup _canvasGroup = null;

        //在剧情中
        bool _inTheater = false;

        MEventHandler _onChat;
        MEventHandler _onClearChat;
        MTimerMgr.TimerEventHandler _onClearCb;

        public override uint ID
        {
            get { return MUUID<HUDWorldBubbleComponent>.UUID; }
        }

        public override bool IsVisible
        {
            get
            {
                // While a theater is playing, only bubbles raised with IsTheater set are visible;
                // for example, an ordinary chat during a theater stays hidden until the theater
                // ends.
                return _isVisible && (!MTheaterMgr.singleton.IsPlaying || _inTheater);
            }
            protected set
            {
                _isVisible = value;
            }
        }

        /// <summary>
        /// Set from the style row's three Offset values in show.
        /// </summary>
        protected override Vector3 Offset
        {
            get;
            set;
        }

        protected override string ResourceLocation
        {
            get
            {
                return string.Intern("UI/Prefabs/CSharp/BubbleHUD");
            }
        }

        protected override ShowType ShowType
        {
            get
            {
                return ShowType.Head;
            }
        }

        public HUDWorldBubbleComponent()
        {
            _onChat = new MEventHandler(this.onChat);
            _onClearChat = new MEventHandler(this.onClearChat);
            _onClearCb = onClearCb;
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();

            RegisterEvent(MEventType.MEvent_PlayerChat, this._onChat);
            RegisterEvent(MEventType.MEvent_ClearChatBubble, this._onClearChat);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_PlayerChat, this._onChat);
            RemoveEventListener(MEventType.MEvent_ClearChatBubble, this._onClearChat);

            base.EventUnsubscribe();
        }

        protected void onChat(IEventArg args)
        {
            // Empty content is ignored, so the current bubble stays. clear runs first because it
            // resets _inTheater and the timer, which are then set again for the new message.
            MHUDChatEventArgs e = args as MHUDChatEventArgs;
            if (string.IsNullOrEmpty(e.content))
            {
                return;
            }
            this.clear();
            this._inTheater = e.IsTheater;
            this.IsVisible = true;
            this.show(e.content, e.styleId, e.audioPack, e.maskWord, e.extraParam);
            // For example, show_time 3 clears after 3 seconds, and show_time 0 uses
            // BUBBLE_INTERVAL.
            _clearTimerToken = MSingleton<MTimerMgr>.singleton.SetTimer(e.show_time == 0 ? BUBBLE_INTERVAL : e.show_time, this._onClearCb);
        }

        protected void onClearChat(IEventArg args)
        {
            this.clear();
        }

        void onClearCb(uint token, params object[] args)
        {
            // The token is zeroed first so that clear does not try to kill the timer that is
            // currently firing.
            _clearTimerToken = 0;
            this.clear();
        }

        string _content = null;
        uint _styleId = 0;
        TALNEVEX.AudioChat _audioPack = null;
        bool _maskWord = false;
        RepeatedField<TALNEVEX.ExtraParam> _extraParam;
        void show(string content, uint styleId, TALNEVEX.AudioChat audioPack, bool maskWord, RepeatedField<TALNEVEX.ExtraParam> extraParam)
        {
            // Arguments are stored before the load check so InitMObj can call show again with them
            // after the prefab loads.
            _content = content;
            _styleId = styleId;
            _audioPack = audioPack;
            _maskWord = maskWord;
            _extraParam = extraParam;

            // 设置头顶气泡的标样 和 位置偏移量
            BubbleStyleTable.RowData rd = BubbleStyleTable.singleton.GetByID(styleId);
            if (rd == null)
            {
                // An unknown styleId falls back to the style row with ID 1.
                rd = BubbleStyleTable.singleton.GetByID(1);
            }
            Offset = new Vector3(rd.Offset[0], rd.Offset[1], rd.Offset[2]);
            // Offset is already applied, but the UI steps below need the loaded prefab; until it
            // loads, InitMObj performs them.
            if (!HUDMObj.IsLoaded)
            {
                return;
            }

            HUDMObj.Trans.SetAsLastSibling();
            GameObject containerObj = HUDMObj.Trans.Find("Container").gameObject;

            VerticalLayoutGroup vlg = containerObj.GetComponent<VerticalLayoutGroup>();
            ContentSizeFitter sizefitter = containerObj.GetComponent<ContentSizeFitter>();
            _containerImage = containerObj.GetComponent<Image>();
            if (_containerImage)
            {
                _containerImage.raycastTarget = false;
                if (_containerImgSetter == null)
                {
                    _containerImgSetter = MCommonObjectPool<MImageSetter>.Get();
                    _containerImgSetter.Init(_containerImage);
                }
                _containerImgSetter.SetSpriteAsync(rd.Altas, rd.Sprite);
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Cannot find ContainerImage");
                return;
            }

            GameObject textNode = HUDMObj.Trans.Find("Container/Text").gameObject;
            // FontColor holds a color part, then '#', then an optional shadow mode; a missing or
            // non-integer shadow part gives 2, so "abc" and "abc#x" both use 2 while "abc#1" uses
            // 1.
            string[] colorList = rd.FontColor.Split('#');
            int shadowMode = 2;
            if (colorList.Length >= 2)
            {
                // 数据不合法的时候，默认设置阴影。
                bool succ = int.TryParse(colorList[1], out shadowMode);
                if (!succ)
                {
                    shadowMode = 2;
                }
            }
            string hexStr = MGame.singleton.LuaEngine.InvokeFunc<string, string, int>("RoColor.GetWordColorHex", colorList[0], shadowMode);
            if (!string.IsNullOrEmpty(hexStr))
            {
                _contentText = textNode.GetComponent<UIRichText>();
                _contentText.color = ColorEx.GetColorByHex(hexStr);
            }

            RectTransform rectTransform = textNode.GetComponent<RectTransform>();
            _audioObj = HUDMObj.Trans.Find("Container/Audio");
            if (null != _audioObj)
                _audioObj.gameObject.SetActive(audioPack != null);

            if (null != audioPack)
            {
                // For a voice message, the shown text is the audio transcript after two
                // non-breaking spaces, replacing content.
                content = "\u00A0\u00A0" + audioPack.Text;
            }

            string textProcess = DynamicEmojHelp.ReplaceInputTextEmojiContent(content);
            var list = GetLuaExtraParamList(extraParam);
            // Emoji are replaced first, then Lua builds the rich text using the extra params
            // turned into pooled objects, which are returned to their pools right after.
            textProcess = MGame.singleton.LuaEngine.InvokeFunc<string, string, List<ExtraParamInLua>>("Common.CommonUIFunc.GetRichTextCSharp", textProcess, list);
            ClearExtraParamInLuaList(list);

            // Scalable styles use a sliced background sized by the fitter; text wider than 150
            // turns on the LayoutElement, aligns upper-left and gets a trailing space only, while
            // narrower text is centered with a space on both sides.
            if (rd.CanScale)
            {
                sizefitter.enabled = true;
                _containerImage.preserveAspect = false;
                _containerImage.type = Image.Type.Sliced;
                vlg.childAlignment = TextAnchor.UpperCenter;

                _contentText.text = textProcess;
                _contentText.enabled = true;
                bool isNotNormal = (_contentText.preferredWidth > 150);
                textNode.GetComponent<LayoutElement>().enabled = (isNotNormal);
                _contentText.alignment = (isNotNormal) ? TextAnchor.UpperLeft : TextAnchor.UpperCenter;

                _contentText.text = isNotNormal ? textProcess + " " : " " + textProcess + " ";
                _contentText.enabled = true;
            }
            else
            {
                // Fixed styles keep the sprite's native size and aspect and center the text inside
                // it.
                sizefitter.enabled = false;
                _containerImage.type = Image.Type.Simple;
                _containerImage.preserveAspect = true;
                vlg.childAlignment = TextAnchor.MiddleCenter;
                _contentText.text = textProcess;
                _contentText.enabled = true;
                _containerImage.SetNativeSize();
            }

            // Forces the layout to rebuild now so the bubble's size matches the new text before it
            // is revealed.
            LayoutRebuilder.ForceRebuildLayoutImmediate(rectTransform);

            _canvasGroup = HUDMObj.UObj.GetComponent<CanvasGroup>();
            if (_canvasGroup != null)
            {
                // The bubble is kept transparent during the layout changes and set back to fully
                // opaque at the end of show.
                _canvasGroup.alpha = 0;
            }

            Offset = new Vector3(rd.Offset[0], rd.Offset[1], rd.Offset[2]);

            if (_canvasGroup != null)
            {
                if (_canvasGroup)
                {
                    _canvasGroup.alpha = 1.0f;
                }
            }
        }

        /// <summary>
        /// Returns null for null input; otherwise a pooled list of pooled entries that the caller
        /// must pass to ClearExtraParamInLuaList.
        /// </summary>
        private List<ExtraParamInLua> GetLuaExtraParamList(RepeatedField<ExtraParam> extraParam)
        {
            if (extraParam == null) return null;
            var list = MListPool<ExtraParamInLua>.Get();
            list.Clear();
            for (int i = 0; i < extraParam.Count; i++)
            {
                var ep = MCommonObjectPool<ExtraParamInLua>.Get();
                ep.Init(extraParam[i]);
                list.Add(ep);
            }
            return list;
        }

        private void ClearExtraParamInLuaList(List<ExtraParamInLua> epList)
        {
            if (epList == null) return;
            for (int i = 0; i < epList.Count; i++)
            {
                MCommonObjectPool<ExtraParamInLua>.Release(epList[i]);
            }
            epList.Clear();
            MListPool<ExtraParamInLua>.Release(epList);
        }

        public override void OnDetachFromHost()
        {
            clear();
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Clearing the cached content stops InitMObj from replaying an old message; UI references
        /// are reset only while HUDMObj exists, and IsVisible ends false either way.
        /// </summary>
        void clear()
        {
            if (_clearTimerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_clearTimerToken);
                _clearTimerToken = 0;
            }

            _content = null;
            _styleId = 0;
            _audioPack = null;
            _maskWord = false;
            _extraParam = null;
            this._inTheater = false;

            if (HUDMObj != null)
            {
                if (_canvasGroup)
                {
                    _canvasGroup.alpha = 0;
                    _canvasGroup = null;
                }
                if (_containerImage)
                {
                    if (_containerImgSetter != null)
                    {
                        _containerImgSetter.Uninit();
                        MCommonObjectPool<MImageSetter>.Release(_containerImgSetter);
                        _containerImgSetter = null;
                    }
                    _containerImage = null;
                }
                if (_contentText)
                {
                    _contentText.text = string.Empty;
                    _contentText.enabled = false;
                    _contentText = null;
                }
                if (null != _audioObj)
                {
                    _audioObj.gameObject.SetActive(false);
                    _audioObj = null;
                }
            } 
            IsVisible = false;
        }

        public override bool VisibleCondition()
        {
            // The bubble is also hidden while the game camera is in the Npc or FixedApproach
            // state.
            return base.VisibleCondition() && MScene.singleton.GameCamera.CameraState != MCameraState.Npc && !(MScene.singleton.GameCamera.CameraState == MCameraState.FixedApproach);
        }
        protected override void OnMObjReset(GameObject go)
        {
            clear();
        }

        /// <summary>
        /// Shows the message cached by show if one arrived before the prefab finished loading.
        /// </summary>
        protected override void InitMObj(GameObject go)
        {
            if (!string.IsNullOrEmpty(_content))
            {
                show(_content, _styleId, _audioPack, _maskWord, _extraParam);
            }
        }

    }
}
