/*
 * Runs the block's next N script lines together and finishes only after all of them have ended.
 * HandleCommand gathers the following commands into a pooled list and rejects the batch if two
 * conflicting commands target the same NPC. It then starts each command with IsInMultipleProcess
 * set and moves the block's line past them. Every 0.1 s it polls until no command still has the
 * flag set. The list, the conflict dictionary and the timer token are shared state, and onReset
 * releases them on both finish and reset.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("数量", typeof(int))] // param 0
    public class MultipleProcessStartCommand : BaseCommand
    {
        private List<BaseCommand> _list = null;

        /// <summary>
        /// Maps an NPC id to the code id of the first batch command using it; a second claim on
        /// that NPC fails the batch.
        /// </summary>
        private Dictionary<int, string> _npcConfilictDic = null;

        public MultipleProcessStartCommand()
        {
            // The delegate is created once, so each SetTimer call reuses it rather than converting
            // the method group again.
            _checkMultipleEndTimer = onCheckMultipleEndTimer;
        }

        private bool checkCommandMultipleProcessable()
        {
            // Only commands whose code id is in CommandConst.ConflictDic are checked. The NPC id
            // comes from argument 0, or from argument 1 for NpcCoupleActionCommand, whose argument
            // 0 is the action id. An id of 0 rejects the batch.
            foreach (var command in _list)
            {
                var codeId = command.GetRealCodeId();
                if (!CommandConst.ConflictDic.Contains(codeId))
                {
                    continue;
                }
                
                int argIndex = 0;
                if (command is NpcCoupleActionCommand)
                {
                    argIndex = 1;
                }

                if (command.Args.Count <= argIndex)
                {
                    MDebug.singleton.AddErrorLog(
                        $"批处理剧本指令不可预知的异常，参数Index越界 argIndex:{argIndex} command.Args.Count:{command.Args.Count}");
                    return false;
                }
                
                var npcID = command.Args[argIndex].Value.GetValue<int>();
                if (npcID == 0)
                {
                    MDebug.singleton.AddErrorLog("批处理剧本指令不可预知的异常，npcId为0");
                    return false;
                }

                if (!_npcConfilictDic.ContainsKey(npcID))
                {
                    _npcConfilictDic.Add(npcID, codeId);
                }
                else
                {
                    MDebug.singleton.AddErrorLog($"批量命令冲突  command:{command} CodeId:{codeId} LastCode:{_npcConfilictDic.GetValueOrDefault(npcID)} Location:{this.Block.BlockLocation} CurrentLine:{this.Block.CurrentLine}");
                    return false;
                }
            }

            return true;
        }

        private bool getNextCommands(int count, out int lineCount)
        {
            lineCount = 0;
            
            // The scan starts at the line after this one. Each CommandData.Default line counts
            // toward the total but builds no command. A QuitCommand line stops the scan uncounted.
            // E.g. count 3 over [cmd, default, quit] gives lineCount 2 and one command.
            int nextLine = Block.CurrentLine + 1;
            while (lineCount < count && nextLine < Block.BlockData.Commands.Count)
            {
                var commandData = Block.BlockData.Commands[nextLine];
                if (commandData == CommandData.Default)
                {
                    lineCount++;
                    nextLine++;
                    continue;
                }
                
                if (commandData.commandType == CommandConst.GetCodeId(typeof(QuitCommand)))
                {
                    break;
                }
                
                lineCount++;

                // A parse failure logs the 1-based line and aborts before any command runs.
                if (!Block.GetCommand(commandData, out var command))
                {
                    MDebug.singleton.AddErrorLog($"第{nextLine + 1}行 解析发生错误！ 代码为:{commandData.sourceScript}");
                    return false;
                }

                _list.Add(command);
                
                nextLine++;
            }

            return true;
        }
        
        public override void HandleCommand()
        {
            base.HandleCommand();
            _list = MListPool<BaseCommand>.Get();
            _npcConfilictDic = MDictionaryPool<int, string>.Get();

            int count = int.Parse(Args[0].Value);
            // On either failure no batched command runs; FinishCommand's onReset returns the
            // pooled containers.
            if (!getNextCommands(count, out var lineCount))
            {
                FinishCommand();
                return;
            }

            if (!checkCommandMultipleProcessable())
            {
                FinishCommand();
                return;
            }

            foreach (var command in _list)
            {
                // While this flag stays set, the poll counts the command as still running.
                command.IsInMultipleProcess = true;
                command.HandleCommand();
            }

            // Moves the block's current line by lineCount, which includes skipped default lines.
            Block.ModifyCurrentLine(lineCount);

            _timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(0.1f, _checkMultipleEndTimer);
        }

        private uint _timerToken = 0;
        private MTimerMgr.TimerEventHandler _checkMultipleEndTimer;
        private void onCheckMultipleEndTimer(uint token, params object[] args)
        {
            // Counts commands whose flag has been cleared. When all are cleared it finishes;
            // otherwise it rearms the 0.1 s timer. An empty batch finishes on the first tick,
            // because 0 equals 0.
            int endTaskCount = 0;
            foreach (var command in _list)
            {
                if (!command.IsInMultipleProcess)
                {
                    endTaskCount++;
                }
            }

            if (endTaskCount == _list.Count)
            {
                _timerToken = 0;
                FinishCommand();
            }
            else
            {
                _timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(0.1f, _checkMultipleEndTimer);
            }
        }

        public override void FinishCommand()
        {
            
            onReset();
            
            base.FinishCommand();
        }

        protected override void Reset()
        {
            onReset();
            
            base.Reset();
        }

        /// <summary>
        /// Each resource is released only if it is held, and its field is then nulled or zeroed, so
        /// finish followed by reset releases nothing twice.
        /// </summary>
        void onReset()
        {
            if (_list != null)
            {
                MListPool<BaseCommand>.Release(_list);
                _list = null;
            }
            
            if (_npcConfilictDic != null)
            {
                MDictionaryPool<int, string>.Release(_npcConfilictDic);
                _npcConfilictDic = null;
            }

            if (_timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
        }
    }
}
