/*
 * Cutscene skip overlay offering either a tap-to-skip button or a hold-to-skip button, chosen by
 * the jump manager's jumpType, plus a Share button that pauses the cutscene. A hold works through
 * shared state: pointer down sets startLongClick, Update adds deltaTime to longClickCntTime, and
 * once the total exceeds longClickMaxTime the cutscene jumps and the flag clears. Pointer up
 * cancels a hold and zeroes the counter. Pause and resume events, registered on activation and
 * removed on deactivation, hide all buttons and then restore the ones matching jumpType.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class UICutSceneJumpController : MBaseUI
    {
        private MEventHandler _handlePause;
        private MEventHandler _handleResume;
        private CutSceneJumpControllerPanel _panel = null;
        /// <summary>
        /// Seconds the hold button has been held down; reset on pointer up and whenever the
        /// long-click button is shown.
        /// </summary>
        private float longClickCntTime = 0;
        private float longClickMaxTime = 1.0f;
        private bool startLongClick = false;

        public UICutSceneJumpController() : base("CutSceneJumpController", UILayerType.Top)
        {
            _mobjLayer = MLayer.ID_CutSceneUI;
            _activeType = UIActiveType.Standalone;
            _handlePause = new MEventHandler(onPause);
            _handleResume = new MEventHandler(onResume);
        }

        protected override void InitUIComponents(GameObject go)
        {
            _panel = CutSceneJumpControllerPanel.Bind(go);
            // Clearing listeners first keeps a repeated bind from stacking jump handlers on the
            // click button.
            _panel.BtnJumpClick.Btn.onClick.RemoveAllListeners();
            _panel.BtnJumpClick.Btn.onClick.AddListener(() =>
            {
                // A tap performs the same Jump then JumpCallback sequence as a completed hold in
                // Update.
                MSingleton<MCutSceneMgr>.singleton.Jump();
                MSingleton<MUICutSceneJumpMgr>.singleton.JumpCallback();
            });
            _panel.BtnJumpLongClick.Listener.onDown = onDownJumpLongClick;
            _panel.BtnJumpLongClick.Listener.onUp = onUpJumpLongClick;
            _panel.Share.Btn.onClick.AddListener(() => { MSingleton<MCutSceneMgr>.singleton.Pause(); });
        }

        private void onUpJumpLongClick(GameObject go, PointerEventData eventData)
        {
            // Releasing before the threshold cancels the hold, so the next press counts from zero.
            startLongClick = false;
            longClickCntTime = 0f;
        }

        private void onDownJumpLongClick(GameObject go, PointerEventData eventData)
        {
            startLongClick = true;
        }

        internal override void OnActived()
        {
            base.OnActived();
            // Drops any hold left over from before deactivation so Update does not resume counting
            // it.
            startLongClick = false;

            if (_panel != null)
            {
                // With a jumpType other than Click or LongClick neither branch runs, and both
                // buttons keep their earlier visibility.
                if (MSingleton<MUICutSceneJumpMgr>.singleton.jumpType == CutSceneJumpType.Click)
                {
                    _panel.BtnJumpClick.gameObject.SetActive(true);
                    _panel.BtnJumpLongClick.gameObject.SetActive(false);
                }
                else if (MSingleton<MUICutSceneJumpMgr>.singleton.jumpType == CutSceneJumpType.LongClick)
                {
                    longClickCntTime = 0f;
                    _panel.BtnJumpLongClick.gameObject.SetActive(true);
                    _panel.BtnJumpClick.gameObject.SetActive(false);
                }

                _panel.Share.gameObject.SetActive(MSingleton<MCutSceneMgr>.singleton.CanShare);
            }

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Pasue, _handlePause);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_CutScene_Resume,
                _handleResume);
        }

        internal override void OnDeActived()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Pasue, _handlePause);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_CutScene_Resume, _handleResume);
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            if (startLongClick) // 按住按钮
            {
                longClickCntTime += deltaTime;
                // The test is strictly greater: at 0.25 s per frame the total reaches exactly 1.0
                // on the fourth frame without firing and fires on the fifth at 1.25.
                if (longClickCntTime > longClickMaxTime) // 按住超过特定时间
                {
                    // Cleared before jumping so the skip fires once per hold even if the button
                    // stays down.
                    startLongClick = false;
                    MSingleton<MCutSceneMgr>.singleton.Jump();
                    // 直接跳到镜头播放结束点，当前帧播放的镜头已经播放完毕，要等到下一帧才会切到镜头结束状态。这里把状态切成跳过镜头，当做镜头已经播放完毕处理
                    MSingleton<MUICutSceneJumpMgr>.singleton.JumpCallback();
                }
            }
        }

        /// <summary>
        /// Hides every button while paused, Share included; the null-conditional calls make this a
        /// no-op before the panel is bound.
        /// </summary>
        private void onPause(IEventArg arg)
        {
            //点击按钮特殊处理
            _panel?.Share.gameObject.SetActive(false);
            _panel?.BtnJumpClick.gameObject.SetActive(false);
            _panel?.BtnJumpLongClick.gameObject.SetActive(false);
        }

        private void onResume(IEventArg arg)
        {
            // A resume before the panel is bound has nothing to restore.
            if (_panel == null)
            {
                return;
            }
            //点击按钮特殊处理
            _panel.Share.gameObject.SetActive(true);
            // Repeats the button choice made in OnActived; the hold counter is zeroed so a hold
            // interrupted by the pause starts over.
            if (MSingleton<MUICutSceneJumpMgr>.singleton.jumpType == CutSceneJumpType.Click)
            {
                _panel.BtnJumpClick.gameObject.SetActive(true);
                _panel.BtnJumpLongClick.gameObject.SetActive(false);
            }
            else if (MSingleton<MUICutSceneJumpMgr>.singleton.jumpType == CutSceneJumpType.LongClick)
            {
                longClickCntTime = 0f;
                _panel.BtnJumpLongClick.gameObject.SetActive(true);
                _panel.BtnJumpClick.gameObject.SetActive(false);
            }
        }
    }
}
