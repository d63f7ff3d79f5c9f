/*
 * Shows a head expression from a table id over an entity found by UID or NPC id. When a duration
 * is given, the expression is cleared and the command finishes once that timer ends. Unless
 * running in a multiple process, any chat bubble on the entity is cleared first. Finish, UnInit
 * and Reset kill a pending timer, and Finish and UnInit also clear the expression while the entity
 * is still valid.
 */
using System;

using MoonCommonLib;


namespace ZalnoRel.CommandSystem
{
    //uid或npcid 播放时间 表id  小剧场标记  
    [CommandArgs("uid或者npcid", typeof(int), 0, false)]
    [CommandArgs("表id", typeof(int), 1, false)]
    [CommandArgs("播放时间", typeof(float), 2, true)]
    [CommandArgs("小剧场标记", typeof(bool), 3, true)]
    public class ShowHeadExpressionCommand : BaseCommand
    {
        private MEntity _targetEntity;

        public ShowHeadExpressionCommand()
        {
            _clearTaskTimer = onClearTask;
        }

        private MTimerMgr.TimerEventHandler _clearTaskTimer = null;
        private uint _timerToken = 0;

        public override void HandleCommand()
        {
            base.HandleCommand();

            // The UID is tried first, then the viewport NPC id; an NPC id with no matching NPC
            // ends the command.
            if (ulong.TryParse(Args[0].Value, out ulong targetUid))
            {
                _targetEntity = MEntityMgr.singleton.GetEntity(targetUid);
            }

            if (_targetEntity == null)
            {
                if (int.TryParse(Args[0].Value, out int npcId))
                {
                    _targetEntity = MNpcMgr.singleton.FindNpcInViewport(npcId);
                    if (_targetEntity == null)
                    {
                        FinishCommand();
                        return;
                    }
                }
            }

            if (!IsInMultipleProcess)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearChatBubble, _targetEntity);
            }
            
            var earg = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
            // Convert.ToInt32 throws on a non-numeric table id.
            earg.headexpressionId = Convert.ToInt32(Args[1].Value);
            if (Args.Count > 3)
            {
                earg.IsTheater = Args[3].Value.GetValue<bool>();
            }
            MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, _targetEntity, earg);

            // Without a duration it finishes at once and leaves the expression showing.
            if (Args.Count < 3)
            {
                // Calls base rather than this class's FinishCommand, so ClearHeadExpression is not
                // fired.
                base.FinishCommand();
                return;
            }

            // Convert.ToSingle throws on a non-numeric duration; when the timer fires, onClearTask
            // finishes the command.
            var time = Convert.ToSingle(Args[2].Value);
            _timerToken = MTimerMgr.singleton.SetTimer(time, _clearTaskTimer);
        }

        private void onClearTask(uint token, params object[] args)
        {
            // The token is cleared first so FinishCommand does not try to kill the timer that has
            // already fired.
            _timerToken = 0;
            FinishCommand();
        }

        public override void FinishCommand()
        {
            if (_timerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
            if (MEntity.ValideEntityIncludeDead(_targetEntity))
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearHeadExpression, _targetEntity);
            }
            base.FinishCommand();
        }

        /// <summary>
        /// Unlike FinishCommand, this clears the expression without advancing the block.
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
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearHeadExpression, _targetEntity);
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
