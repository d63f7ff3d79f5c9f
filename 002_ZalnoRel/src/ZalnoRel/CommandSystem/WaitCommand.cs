/*
 * Pauses the block by setting a timer for the time given in the first argument; the timer's
 * callback finishes the command. FinishCommand, UnInit and Reset each kill any pending timer and
 * zero the token, so an early end leaves no callback behind.
 */
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("等待时间",typeof(float))]//param  0
	public class WaitCommand:BaseCommand 
    {
        uint _timerToken = 0;
        MTimerMgr.TimerEventHandler _clearTaskTimer;
        public WaitCommand()
        {
            // Created once and reused by each SetTimer call.
            _clearTaskTimer = onClearTask;
        }
        public override void HandleCommand()
        {
            _timerToken = MSingleton<MTimerMgr>.singleton.SetTimer(float.Parse(Args[0].Value), _clearTaskTimer);
        }

        void onClearTask(uint token, params object[] args)
        {
            // Zeroed before FinishCommand so that it does not kill the timer that just fired.
            _timerToken = 0u;
            FinishCommand();
        }

        public override void FinishCommand()
        {
            if (_timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }

            base.FinishCommand();
        }

        public override void UnInit()
        {
            if (_timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timerToken);
                _timerToken = 0;         
            }

            base.UnInit();
        }

        protected override void Reset()
        {
            if (_timerToken != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timerToken);
                _timerToken = 0;
            }
            base.Reset();
        }
    }
}
