/*
 * Shows an interaction button while the base class reports the player inside the trigger range,
 * and sends the enter-trigger RPC when it is pressed. If the trigger's click data sets a positive
 * ButtonProgressTime, a press instead starts a timer and a progress display, and the RPC goes out
 * only when the timer fires. Moving, casting a skill, dying or gaining a buff state of 200 or more
 * cancels the press first. The pooled MSceneObjInfo built on attach holds the callbacks the button
 * controller uses for title, context text, range and click. _timerToken tells those callbacks
 * whether a progress press is pending.
 */
using MoonCommonLib;
using PbLocal;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerPlayerButtonComponent : MSceneTriggerRangeCheckComponent
    {
        public override uint ID { get { return MUUID<MSceneTriggerPlayerButtonComponent>.UUID; } }

        /// <summary>
        /// Non-zero only while a delayed click is pending; GetTitle and getContextTextCallback
        /// switch on it.
        /// </summary>
        uint _timerToken = 0;
        protected MSceneObjInfo _buttonInfo;
        MEventHandler _onPlayerMove;
        MEventHandler _onPlayerSkill;
        MEventHandler _onPlayerDead;
        MEventHandler _onPlayerBuffState;
        MTimerMgr.TimerEventHandler _onDelayClick;
        public MSceneTriggerPlayerButtonComponent()
        {
            _onPlayerMove = new MEventHandler(onPlayerMove);
            _onPlayerSkill = new MEventHandler(onPlayerSkill);
            _onPlayerDead = new MEventHandler(onPlayerDead);
            _onPlayerBuffState = new MEventHandler(onPlayerBuffState);
            _onDelayClick = onDelayClick;
        }

        public override void Attached()
        {
            base.Attached();
            MSceneTriggerObject so = Host.ToSceneTriggerObject;
            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.triggerId = so.Data.Id;
            _buttonInfo.icon = so.Data.Box.Icon;
            // These are stored as callbacks, so the text returned follows the timer state at the
            // moment they are called.
            _buttonInfo.getTitleTextCallback = GetTitle;
            _buttonInfo.getContextTextCallback = getContextTextCallback;
            _buttonInfo.sceneObjTableType = SceneObjTableType.NormalSceneObj;
            _buttonInfo.sceneObj = so.ModelGo;
            // Without a model there is nothing to outline.
            if (!so.ModelGo)
            {
                _buttonInfo.needOutline = false;
            }

            _buttonInfo.objPosition = so.Position;
            // Hands the controller the base class's shape test as a callback.
            _buttonInfo.isInTriggerRange = checkInRange;
            _buttonInfo.needButton = true;
            _buttonInfo.clickCallback += ClickCallBack;
            _buttonInfo.isPlaying = false;
            _buttonInfo.hasPlayedTime = 0;
            if (so.Data.Box.ModifyButtonPosition)
            {
                _buttonInfo.anchoredPosition = new Vector2(so.Data.Box.ButtonPosition.X, so.Data.Box.ButtonPosition.Y);
            }
            if (so.Data.Box.ModifyButtonScale)
            {
                _buttonInfo.scale = so.Data.Box.ButtonScale;
            }
        }

        public override void OnDetachFromHost()
        {
            stopButton();
            if (_buttonInfo != null)
            {
                MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }

            base.OnDetachFromHost();
        }

        void ClickCallBack()
        {
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Presses are dropped while the player is dead or holds any buff state from
            // kBuffStatueType_B_Start to kBuffStatueType_D_End.
            if (player.IsDead)
            {
                return;
            }

            if (player.Buff.HasBuffStateInTheRange(BuffStateType.kBuffStatueType_B_Start, BuffStateType.kBuffStatueType_D_End))
            {
                return;
            }

            MSceneTriggerObjectClickData triggerData = Host.ToSceneTriggerObject.Data.Click;
            // Missing click data or a progress time of 0 or less sends the RPC at once; a value of
            // 1.5 instead starts a 1.5 second timer and progress display.
            if (null == triggerData || triggerData.ButtonProgressTime <= 0)
            {
                OnClick();
            }
            else
            {
                float delayClickTime = triggerData.ButtonProgressTime;
                // Killing any earlier timer first means a second press restarts the wait instead
                // of running two timers.
                KillTimer();
                _timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(delayClickTime, _onDelayClick);
                player.AddEventListener(MEventType.MEvent_Move, _onPlayerMove);
                player.AddEventListener(MEventType.MEvent_Skill, _onPlayerSkill);
                player.AddEventListener(MEventType.MEvent_Dead, _onPlayerDead);
                player.AddEventListener(MEventType.MEvent_Buff_StateType, _onPlayerBuffState);
                _buttonInfo.hasPlayedTime = 0;
                _buttonInfo.isPlaying = true;
                MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, delayClickTime); // 时间读表

            }
        }

        /// <summary>
        /// The timer has already fired, so the token is cleared before OnClick; stopButton then
        /// drops the listeners and resets the progress.
        /// </summary>
        void onDelayClick(uint token, params object[] args)
        {
            _timerToken = 0;
            OnClick();
            stopButton();
        }
        // 不需要延迟调用时，默认的实现
        protected virtual void OnClick()
        {
            MSingleton<MEntityMgr>.singleton.PlayerEntity?.UpdateMove();
            RpcC2G_EnterSceneTriggerObject rpc = RpcC2G_EnterSceneTriggerObject.GetInstance();
            rpc.oArg.TriggerObjectUuid = Host.UID;
            MSingleton<MNetClient>.singleton.Send(rpc);
        }

        void KillTimer()
        {
            if (_timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
        }

        void onPlayerMove(IEventArg arg)
        {
            stopButton();
        }

        void onPlayerSkill(IEventArg arg)
        {
            stopButton();
        }

        void onPlayerDead(IEventArg arg)
        {
            stopButton();
        }

        void onPlayerBuffState(IEventArg arg)
        {
            // Only buff state types of 200 or more cancel; lower values leave the pending press
            // running.
            MPlayerBuffStateEventArgs buffArg = arg as MPlayerBuffStateEventArgs;
            if((int)buffArg.buffStateType >= 200)
            {
                stopButton();
            }
        }

        /// <summary>
        /// Shared cancel path: kills the timer, removes the four player listeners and sets progress
        /// back to 0. The null check covers calls made when no button info is held.
        /// </summary>
        void stopButton()
        {
            KillTimer();
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player != null)
            {
                player.RemoveEventListener(MEventType.MEvent_Move, _onPlayerMove);
                player.RemoveEventListener(MEventType.MEvent_Skill, _onPlayerSkill);
                player.RemoveEventListener(MEventType.MEvent_Dead, _onPlayerDead);
                player.RemoveEventListener(MEventType.MEvent_Buff_StateType, _onPlayerBuffState);
            }
            if (_buttonInfo != null)
            {
                _buttonInfo.hasPlayedTime = 0;
                _buttonInfo.isPlaying = false;
                MSingleton<MSceneObjController>.singleton.ProgressTime(_buttonInfo, 0);
            }
        }

        protected override void OnPlayerEnter()
        {
            // In editor mode the same click callback is also handed to the editor through a global
            // event before the normal button is shown.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                MEditorTriggerObjectButtonArgs editorTriggerObjectButtonArgs = MEventPool<MEditorTriggerObjectButtonArgs>.GetEvent();
                editorTriggerObjectButtonArgs.clickCallback = _buttonInfo.clickCallback;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorSceneTriggerObjectShowButton, editorTriggerObjectButtonArgs);
            }
            MSingleton<MSceneObjController>.singleton.ShowButton(_buttonInfo);
        }

        protected override void OnPlayerLeave()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                MEditorTriggerObjectButtonArgs editorTriggerObjectButtonArgs = MEventPool<MEditorTriggerObjectButtonArgs>.GetEvent();
                editorTriggerObjectButtonArgs.clickCallback = _buttonInfo.clickCallback;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_EditorSceneTriggerObjectHideButton, editorTriggerObjectButtonArgs);
            }
            // Leaving range cancels a pending press before the button is hidden.
            stopButton();
            MSingleton<MSceneObjController>.singleton.HideButton(_buttonInfo);
        }

        protected string GetTitle()
        {
            // While a press is pending the title is blank and getContextTextCallback shows the
            // click data's ButtonContext instead; otherwise the localized Box.Title is returned.
            if (_timerToken != 0)
            {
                return string.Empty;
            }
            else
            {
                string localizationKey = Host.ToSceneTriggerObject.Data.Box.Title;
                string targetText = MSingleton<Localization>.singleton.Get(localizationKey);
                return targetText;
            }
        }

        private string getContextTextCallback()
        {
            // Mirror of GetTitle: blank when no press is pending or when the trigger has no click
            // data.
            if (_timerToken == 0)
            {
                return string.Empty;
            }
            else
            {
                if (Host.ToSceneTriggerObject.Data.Click == null)
                {
                    return string.Empty;
                }
                string localizationKey = Host.ToSceneTriggerObject.Data.Click.ButtonContext;
                string targetText = MSingleton<Localization>.singleton.Get(localizationKey);
                return targetText;
            }
        }
    }
}
