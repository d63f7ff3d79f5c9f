/*
 * Shows a chat bubble over an entity found by UID or by NPC id, then finishes after a timer, with
 * a default duration of 3. Unless the command runs in a multiple process, the entity's head
 * expression is cleared first. Finish, UnInit and Reset each kill a pending timer so it cannot
 * fire during a later run. Finish and UnInit also clear the bubble while the entity is still
 * valid.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
//    (旧)npc头上的泡泡气泡 参数uid，时间，内容
    [CommandArgsAttribute("uid或npcid", typeof(int), 0, false)]
    [CommandArgsAttribute("内容", typeof(string), 1, false, null, true)]
    [CommandArgsAttribute("时间", typeof(float), 2, true)]
    [CommandArgsAttribute("小剧场标记", typeof(bool), 3, true)]
    public class ShowBubbleCommand : BaseCommand
    {
        private MEntity _targetEntity;
        public ShowBubbleCommand()
        {
            _clearTaskTimer = onClearTask;
        }
        
        private MTimerMgr.TimerEventHandler _clearTaskTimer = null;
        private uint _timerToken = 0;

        public override void HandleCommand()
        {
            base.HandleCommand();

            // A failed parse is logged and leaves targetUid at 0; the lookup below still runs, and
            // the NPC id path is then tried.
            if (!ulong.TryParse(Args[0].Value, out var targetUid))
            {
                MSingleton<MDebug>.singleton.AddErrorLog("Cannot parse number with " + Args[0].Value + "!!!");
            }

            _targetEntity = MEntityMgr.singleton.GetEntity(targetUid);
            if (_targetEntity == null) //可能不是UID，是NPCID
            {
                if (int.TryParse(Args[0].Value, out var resultId))
                {
                    _targetEntity = MNpcMgr.singleton.FindNpcInViewport(resultId);
                }

                if (_targetEntity == null)
                {
                    FinishCommand();
                    return;
                }
            }

            if (!IsInMultipleProcess)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearHeadExpression, _targetEntity);
            }
            var chatEvt = MEventPool<MHUDChatEventArgs>.GetEvent();
            chatEvt.content = Args[1].Value;
            // The theater flag is read only when a fourth argument exists.
            if (Args.Count >= 4)
            {
                chatEvt.IsTheater = Args[3].Value.GetValue<bool>();
            }
            MEventMgr.singleton.FireEvent(MEventType.MEvent_PlayerChat, _targetEntity, chatEvt);

            var time = 3f;
            // A present, non-empty duration that fails to parse throws FormatException; an empty
            // one keeps the default of 3.
            if (Args.Count >= 3 && !string.IsNullOrEmpty(Args[2].Value))
            {
                if (!float.TryParse(Args[2].Value, out time))
                {
                    throw new FormatException("显示气泡的时间参数错误！！无法解析：" + Args[2].Value);
                }
            }

            _timerToken = MTimerMgr.singleton.SetTimer(time, _clearTaskTimer);
        }

        /// <summary>
        /// The token is cleared first so FinishCommand does not try to kill the timer that just
        /// fired.
        /// </summary>
        private void onClearTask(uint token, params object[] args)
        {
            _timerToken = 0;
            FinishCommand();
        }

        public override void FinishCommand()
        {
            // FinishCommand is also reached directly, not only from the timer, so a pending timer
            // is killed here.
            if (_timerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
            if (MEntity.ValideEntityIncludeDead(_targetEntity))
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearChatBubble, _targetEntity);
            }
            
            base.FinishCommand();
        }

        /// <summary>
        /// Clears the bubble the way FinishCommand does, but does not advance the block.
        /// </summary>
        public override void UnInit()
        {
            base.UnInit();
            if (_timerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
            if (MEntity.ValideEntityIncludeDead(_targetEntity))
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearChatBubble, _targetEntity);
            }
        }

        protected override void Reset()
        {
            base.Reset();
            if (_timerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
            _targetEntity = null;
        }
    }
}
