/*
 * Plays a face expression from a ShowFaceExpressionTable row on an entity, picking the male or
 * female pair by the entity's gender, and fires the change-emotion event. The command finishes at
 * once on every path, so the block moves on while the emotion plays. A stop event is registered as
 * an internal block callback and, when a duration argument is given, also scheduled on a timer.
 * Reset kills any pending timer so a pooled instance cannot stop an emotion during a later run.
 */
using System;

using MoonCommonLib;


namespace ZalnoRel.CommandSystem
{

    [CommandArgsAttribute("uid", typeof(int), 0, false, "npcid或者UID")]
    [CommandArgsAttribute("表id", typeof(int), 1, false, "ShowExpressionTable的Rowid")]
    [CommandArgsAttribute("播放持续时间", typeof(float), 2, true, "等待表情的时间")]
    public class ChangeEmotionCommand : BaseCommand
    {
        private MEntity _targetEntity;

        public ChangeEmotionCommand()
        {
            // The delegate is stored once per instance, so SetTimer receives the same handler on
            // every run.
            _clearTaskTimer = onClearTask;
        }
        
        private MTimerMgr.TimerEventHandler _clearTaskTimer = null;
        private uint _timerToken = 0;

        
        public override void HandleCommand()
        {
            base.HandleCommand();

            // The first argument is tried as an entity UID, then as a viewport NPC id; if neither
            // matches, the command finishes with no effect.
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
                else
                {
                    FinishCommand();
                    return;
                }
            }

            // Convert.ToInt32 throws on a non-numeric table id.
            var expressionId = Convert.ToInt32(Args[1].Value);

            var item = ShowFaceExpressionTable.singleton.GetByID(expressionId);

            if (item == null)
            {
                FinishCommand();
                return;
            }

            var expressions = _targetEntity.AttrComp.IsMale ? item.MaleFaceExpression : item.FemaleFaceExpression;

            var earg = MEventPool<MChangeEmotionEventArgs>.GetEvent();
            earg.playTime = item.Time;
            // Only the first two entries of the chosen gender's expression array are sent.
            earg.emotionID1 = expressions[0];
            earg.emotionID2 = expressions[1];

            MEventMgr.singleton.FireEvent(MEventType.MEvent_ChangeEmotion, _targetEntity, earg);

            Block.AddInternalCallback(block =>
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopEmotion, _targetEntity);
            });

            // Without the third argument no timer is set, and the stop comes only from the block
            // callback.
            if (Args.Count < 3)
            {
                FinishCommand();
                return;
            }

            var time = Convert.ToSingle(Args[2].Value);
            _timerToken = MTimerMgr.singleton.SetTimer(time, _clearTaskTimer);

            FinishCommand();
        }
        
        private void onClearTask(uint token, params object[] args)
        {
            _timerToken = 0;
            // The stop event fires only while the block is still running and the entity is still
            // valid, dead entities included.
            if (Block.Running && MEntity.ValideEntityIncludeDead(_targetEntity))
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopEmotion, _targetEntity);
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
